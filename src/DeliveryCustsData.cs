/*
 * Lists delivery customers filtered by branch, delivery area and a search text, and sends the same
 * filters to a printed report. On load the visible branch-name combo and a hidden branch-id combo
 * are filled in parallel, starting with an "all" entry whose id is 0. Picking a name selects the
 * same index in the hidden id combo, and that change rebuilds the area-name and hidden area-code
 * combos the same way. Search and report both read the ids from the hidden combos' text, so each
 * hidden list must stay index-aligned with its visible list. KeyPreview sends key presses to the
 * form first, which handles the F1, F5 and F8 shortcuts and turns Enter into Tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class DeliveryCustsData : Form
    {
        Panel searching;
        RadioButton custname;
        RadioButton custtel;
        TextBox searchtext;
        Label title;
        Label sav;
        Label label8;
        Label label9;
        Label label10;
        Label label11;
        Label label12;
        Label label21;
        Label result_Count;
        RadioButton addressSearch;
        ComboBox sareacode;
        Label label23;
        ComboBox sbranchid;
        ComboBox sbranchname;
        ComboBox sareaname;
        Label label22;
        Button search_btn;
        DataGridView dataGridView1;
        Button rptPrint;
        DataGridViewTextBoxColumn custcode;
        DataGridViewTextBoxColumn groupname;
        DataGridViewTextBoxColumn tel1_col;
        DataGridViewTextBoxColumn tel2_col;
        DataGridViewTextBoxColumn tel3_col;
        DataGridViewTextBoxColumn no;
        DataGridViewTextBoxColumn i;
        DataGridViewTextBoxColumn sarea;
        DataGridViewTextBoxColumn saddress_col;
        DataGridViewTextBoxColumn bulidno;
        DataGridViewTextBoxColumn floor;
        DataGridViewTextBoxColumn flat;
        DataGridViewTextBoxColumn mark;
        private System.ComponentModel.IContainer components = null;
        public DeliveryCustsData()
        {
            InitializeComponent();
        }
        private void filldata()
        {
            // Both lists are cleared and filled together, so a branch's name and id share an
            // index.
            sbranchid.Items.Clear(); sbranchname.Items.Clear();

            // Index 0 is the all-branches entry with id "0", so a search with it passes branchID
            // 0.
            sbranchname.Items.Add("كـل الـفـروع"); sbranchid.Items.Add("0");
            barnchs mybranchs = new barnchs();Branch[] branches = mybranchs.GetBranchs();
            foreach (Branch branch in branches)
            { sbranchname.Items.Add(branch.Branchtname); sbranchid.Items.Add(branch.Branchid); }
            // Selecting index 0 triggers sbranchname_SelectedIndexChanged, which selects id index
            // 0; sbranchid_SelectedIndexChanged then fills the area combos with only the "all
            // areas" entry.
            sbranchname.SelectedIndex = 0;
        }
        private void customersdata_Load(object sender, EventArgs e)
        {
            filldata();
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Delivry_Customers mypaymnt = new Delivry_Customers();
            int mysearch_area = 0, branchID = 0; 
            // TryParse leaves 0 when the hidden combo's text is empty or not numeric, the same
            // value the "all" entries carry.
            int.TryParse(sbranchid.Text, out branchID);
           int.TryParse(sareacode.Text, out mysearch_area);
            ds = mypaymnt.SearchCustomersData(searchtext.Text, custname.Checked, addressSearch.Checked, custtel.Checked, branchID, mysearch_area, new int[0]);

            dataGridView1.DataSource = ds.Tables[0];
            // AllowUserToAddRows is false, so RowCount holds only the bound rows and no blank
            // new-row line.
            result_Count.Text = dataGridView1.RowCount.ToString();
        }
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 8 is Backspace, so deletion still works while every other non-digit key is
            // swallowed.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            { e.Handled = false; }
            else
            { e.Handled = true; }
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {

        }
        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only phone search is limited to digits; name and address searches accept any
            // character.
            if (custtel.Checked)
            {
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                { e.Handled = false; }
                else
                { e.Handled = true; }

            }
        }
        private void custname_CheckedChanged(object sender, EventArgs e)
        {
            // This fires when name search becomes checked or unchecked, so switching between name
            // search and another mode clears the box. Switching directly between phone and address
            // search keeps the text.
            searchtext.ResetText();
        }
        private void customersdata_Resize(object sender, EventArgs e)
        {
            // The title is re-centred, and Invalidate repaints the gradient at the new size.
            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }
        private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
        {
            // A zero client height makes both brush points equal. Any exception from painting is
            // swallowed, so the background is simply skipped.
            try
            {
                float f1 = 0, f2 = 0;
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // With f1 = 0 the positions are {0, 0, 1}. The brush runs from the bottom edge
                // (position 0) to the top, so the visible blend goes from the second colour at the
                // bottom to the third at the top.
                cb.Positions = new float[] { 0, f1, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, this.ClientRectangle);
                br.Dispose();
                f1 = f1 + f2;
                if (f1 > 1 || f1 < 0) f2 = -f2;


            }
            catch { }
        }
        private void from_out_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            { custtel.Checked = true; searchtext.Focus(); }
            else if (e.KeyCode == Keys.F5)
            { custname.Checked = true; searchtext.Focus(); }
            else if (e.KeyCode == Keys.F8)
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.Enter.ToString())
            {
                // Enter moves focus to the next control rather than starting a search.
                SendKeys.Send("{tab}");
            }
        }
        private void sbranchname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This keeps the hidden id on the same index as the chosen name; its change event
            // reloads the areas.
            sbranchid.SelectedIndex = sbranchname.SelectedIndex;

        }
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 and index 0 (all branches) get only the "all areas" entry with code 0. Any
            // real branch loads its own areas after that entry.
            if (sbranchid.SelectedIndex != -1 && sbranchid.SelectedIndex != 0)
            {
                int branchid=0;
                int.TryParse(sbranchid.Text,out branchid);
                sareaname.Items.Clear(); sareacode.Items.Clear();
                deliveryareas mydeliveryareas = new deliveryareas();

                DeliveryArea[] deliveryAreas = mydeliveryareas.GetBranchAllAreas(branchid,true);
                sareaname.Items.Add("كـل الـمـناطـق"); sareacode.Items.Add("0");
                foreach (DeliveryArea area in deliveryAreas)
                { sareaname.Items.Add(area.areaname); sareacode.Items.Add(area.Areacode); }
                // This triggers sareaname_SelectedIndexChanged, which sets the hidden area code to
                // "0".
                sareaname.SelectedIndex = 0;


            }
            else { sareaname.Items.Clear(); sareacode.Items.Clear(); sareaname.Items.Add("كـل الـمـناطـق"); sareacode.Items.Add("0"); sareaname.SelectedIndex = 0; }
            
        }

        private void sareaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hidden code follows the visible area name by index, so the item order of the two
            // area combos must match.
            sareacode.SelectedIndex = sareaname.SelectedIndex;

        }

        private void addressSearch_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void search_btn_Click(object sender, EventArgs e)
        {
            databind();
        }

        private void rptPrint_Click(object sender, EventArgs e)
        {
            Delivry_Customers customers = new Delivry_Customers();
            int mysearch_area = 0, branchID = 0;
            int.TryParse(sbranchid.Text, out branchID);
            int.TryParse(sareacode.Text, out mysearch_area);
             // The report gets the same filters as databind, plus the visible branch and area
             // names.
             customers.PrintCustomersData(searchtext.Text, custname.Checked, addressSearch.Checked, custtel.Checked, branchID,sbranchname.Text, mysearch_area,sareaname.Text);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.title = new System.Windows.Forms.Label();
            this.sav = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.result_Count = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.rptPrint = new System.Windows.Forms.Button();
            this.custcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel3_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saddress_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bulidno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.floor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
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
            this.searching.Location = new System.Drawing.Point(754, 15);
            this.searching.Name = "searching";
            this.searching.Size = new System.Drawing.Size(360, 100);
            this.searching.TabIndex = 1;
            // 
            // search_btn
            // 
            this.search_btn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_btn.Location = new System.Drawing.Point(7, 75);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(53, 23);
            this.search_btn.TabIndex = 74;
            this.search_btn.Text = "بحث";
            this.search_btn.UseVisualStyleBackColor = true;
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // sareacode
            // 
            this.sareacode.FormattingEnabled = true;
            this.sareacode.Location = new System.Drawing.Point(113, 30);
            this.sareacode.Name = "sareacode";
            this.sareacode.Size = new System.Drawing.Size(10, 21);
            this.sareacode.TabIndex = 72;
            this.sareacode.Visible = false;
            // 
            // addressSearch
            // 
            this.addressSearch.AutoSize = true;
            this.addressSearch.Location = new System.Drawing.Point(62, 56);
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
            this.custname.Location = new System.Drawing.Point(272, 58);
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
            this.sareaname.Location = new System.Drawing.Point(88, 30);
            this.sareaname.Name = "sareaname";
            this.sareaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sareaname.Size = new System.Drawing.Size(211, 21);
            this.sareaname.TabIndex = 71;
            this.sareaname.SelectedIndexChanged += new System.EventHandler(this.sareaname_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(305, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 73;
            this.label22.Text = "المنطقة";
            // 
            // custtel
            // 
            this.custtel.AutoSize = true;
            this.custtel.Location = new System.Drawing.Point(145, 56);
            this.custtel.Name = "custtel";
            this.custtel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custtel.Size = new System.Drawing.Size(120, 17);
            this.custtel.TabIndex = 0;
            this.custtel.Text = "بحث بارقام التليفونات";
            this.custtel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Location = new System.Drawing.Point(62, 76);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(293, 20);
            this.searchtext.TabIndex = 1;
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(305, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 70;
            this.label23.Text = "فــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(120, 1);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 69;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranchname
            // 
            this.sbranchname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranchname.FormattingEnabled = true;
            this.sbranchname.Location = new System.Drawing.Point(90, 3);
            this.sbranchname.Name = "sbranchname";
            this.sbranchname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranchname.Size = new System.Drawing.Size(209, 21);
            this.sbranchname.TabIndex = 68;
            this.sbranchname.SelectedIndexChanged += new System.EventHandler(this.sbranchname_SelectedIndexChanged);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(333, 7);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(349, 43);
            this.title.TabIndex = 43;
            this.title.Text = "تقرير بيانات عملاء الديلفرى";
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
            this.label21.Location = new System.Drawing.Point(881, 553);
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
            this.result_Count.Location = new System.Drawing.Point(835, 553);
            this.result_Count.Name = "result_Count";
            this.result_Count.Size = new System.Drawing.Size(15, 14);
            this.result_Count.TabIndex = 62;
            this.result_Count.Text = "0";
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
            this.bulidno,
            this.floor,
            this.flat,
            this.mark});
            this.dataGridView1.Location = new System.Drawing.Point(42, 115);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1047, 430);
            this.dataGridView1.TabIndex = 2;
            // 
            // rptPrint
            // 
            this.rptPrint.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.rptPrint.Location = new System.Drawing.Point(45, 77);
            this.rptPrint.Name = "rptPrint";
            this.rptPrint.Size = new System.Drawing.Size(98, 31);
            this.rptPrint.TabIndex = 75;
            this.rptPrint.Text = "تقرير";
            this.rptPrint.UseVisualStyleBackColor = true;
            this.rptPrint.Click += new System.EventHandler(this.rptPrint_Click);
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
            // 
            // saddress_col
            // 
            this.saddress_col.DataPropertyName = "address";
            this.saddress_col.HeaderText = "الـعنوان";
            this.saddress_col.Name = "saddress_col";
            this.saddress_col.ReadOnly = true;
            this.saddress_col.Width = 200;
            // 
            // bulidno
            // 
            this.bulidno.DataPropertyName = "bulidno";
            this.bulidno.HeaderText = "رقم المبنى";
            this.bulidno.Name = "bulidno";
            this.bulidno.ReadOnly = true;
            // 
            // floor
            // 
            this.floor.DataPropertyName = "floor";
            this.floor.HeaderText = "الدور";
            this.floor.Name = "floor";
            this.floor.ReadOnly = true;
            // 
            // flat
            // 
            this.flat.DataPropertyName = "flat";
            this.flat.HeaderText = "الشقة";
            this.flat.Name = "flat";
            this.flat.ReadOnly = true;
            // 
            // mark
            // 
            this.mark.DataPropertyName = "mark";
            this.mark.HeaderText = "علامة";
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            // 
            // DeliveryCustsData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1120, 576);
            this.Controls.Add(this.rptPrint);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.result_Count);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.searching);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sav);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "DeliveryCustsData";
            this.Text = "بيانات عملاء الديلفرى";
            this.Load += new System.EventHandler(this.customersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new System.EventHandler(this.customersdata_Resize);
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
