/*
 * Shows a list of customers who owe money, or who are owed money, with their balances and a grand
 * total, and can print the same list. Filters at the top narrow the list to one customer or one
 * customer group. showaccs_Click passes those filters and the debit/credit choice to
 * cust_moves.GetCustDebits and binds the returned table to the grid. The customer combo is filled
 * on load and refilled from the search box, and its selection is copied into custid, which the
 * show button reads. Group names and group ids sit in two combos kept at the same index, with the
 * hidden one supplying the id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace Sales_Stocks
{
    public class custs_debits : Form
    {
        /// <summary>
        /// Placeholder text. It must equal the designer's initial search_custs text so the Enter
        /// handler recognises it and clears it.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Id of the customer last picked in custname, set by custname_SelectedIndexChanged; it
        /// stays 0 until a pick parses.
        /// </summary>
        int custid = 0;
        private Panel mii;
        private Button showaccs;
        private DataGridView Purchasing_Qs_GV;
        private Button clos;
        private Label title;
        private TextBox search_custs;
        private Label label11;
        private ComboBox custname;
        private CheckBox d_cust;
        private Label label8;
        private TextBox i_tot;
        private Panel totals_panel;
        private DataGridViewTextBoxColumn custid_col;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewButtonColumn show_dd;
        private Button print_debits;
        private ComboBox cust_groupid;
        private ComboBox cust_group;
        private CheckBox cust_grouping;
        private RadioButton debitCusts;
        private RadioButton creditCusts;

        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only when disposing from code, before the base Form
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public custs_debits()
        {
            InitializeComponent();
            // When customer groups are off, the group controls are hidden and the filter strip
            // shrinks by 300 pixels to close the gap.
            if (!Versions.ProgramVersion.cust_groups)
            {
                cust_group.Visible = false;
                cust_grouping.Visible = false;
                mii.Width -= 300;
            }
        }

        #region معالجة حدث التحميل
        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            customers c = new customers();
            DataSet ds = c.GetAllcustomers();
            custname.DataSource = ds.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = -1;

            // Names and ids are added in the same order, so index i in cust_group matches index i
            // in the hidden cust_groupid; the two SelectedIndexChanged handlers rely on this.
            cust_group[] bl;
            cust_groups k = new cust_groups();
            bl = k.GetAllcust_groups();
            foreach (cust_group b in bl)
            {
                cust_group.Items.Add(b.cust_groupname);
                cust_groupid.Items.Add(b.cust_groupid);
            }

            // Both boxes start unchecked, so setting false alone raises no event. Flipping each on
            // and off runs their handlers, which leaves the customer search and combo disabled,
            // the group combo disabled with no selection, and d_cust enabled.
            d_cust.Checked = true;
            d_cust.Checked = false;
            cust_grouping.Checked = true;
            cust_grouping.Checked = false;
        }
        #endregion

        #region معالجة حدث تغيير حجم النموذج
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres each strip horizontally; e.g. form width 1088 and title width 213 give a
            // left of 437.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            // Keeps the totals strip 50 pixels above the form's bottom edge.
            totals_panel.Top = this.Height - (totals_panel.Height + 50);
            this.Invalidate(); // إجبار النموذج على إعادة رسم نفسه بأكمله
        }
        #endregion

        #region معالجة حدث إعادة الرسم
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float StartColor = 0;
                float delta = 0;
                // The brush runs bottom to top. With StartColor 0 the positions are 0, 0, 1, so
                // color1 and color2 share the bottom and the fill blends from color2 at the bottom
                // to color3 at the top.
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[] { 0f, StartColor, 1f };
                lgb.InterpolationColors = cb;
                e.Graphics.FillRectangle(lgb, this.ClientRectangle);
                lgb.Dispose();
                StartColor += delta;
                if (StartColor > 1 || StartColor < 0)
                {
                    delta = -delta;
                }
            }
            catch { }
        }

        #endregion

        #region زر خـــروج                
        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region زر عرض النتائج
        private void showaccs_Click(object sender, EventArgs e)
        {
            // Single-customer mode needs a selected customer and group mode a selected group;
            // otherwise focus moves to the empty combo and nothing is queried.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }

            if (cust_grouping.Checked && this.cust_group.SelectedIndex == -1)
            {
                this.cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }

            // 0 is passed when single-customer mode is off.
            int celc = 0;
            if (d_cust.CheckState == CheckState.Checked)
            {
                celc = custid;
            }

            // -1 means no group filter; if the hidden id text fails to parse, TryParse leaves 0.
            int cust_group = -1;
            if (cust_grouping.Checked)
            {
                Int32.TryParse(cust_groupid.Text.ToString(), out cust_group);
            }

            cust_moves c = new cust_moves();
            double tot_amt = 0;
            Purchasing_Qs_GV.DataSource = c.GetCustDebits(debitCusts.Checked, celc, d_cust.Checked, cust_group, out tot_amt).Tables[0];
            // The total is rounded to two places for display, e.g. 1520.456 shows as 1520.46.
            i_tot.Text = System.Math.Round(tot_amt, 2).ToString();
        }
        #endregion

        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Only requeries while the box has focus, so text changed from code elsewhere doesn't
            // rebind the combo.
            if (search_custs.Focused)
            {
                customers c = new customers();
                DataSet ds = c.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // With no matches, the combo's leftover text is cleared.
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is selected; the exception from ToString is
                // swallowed and custid keeps its previous value. A value that doesn't parse sets
                // custid to 0.
                Int32.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch { }
        }

        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
            if (d_cust.CheckState == CheckState.Checked)
            {
                search_custs.Enabled = true;
                custname.Enabled = true;
                custname.ResetText();
            }
            else if (d_cust.CheckState == CheckState.Unchecked)
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.SelectedIndex = -1;
                custname.ResetText();
            }
            else
            {
                // Indeterminate state: the customer controls are locked and the combo shows a
                // cash-sales label instead of a customer.
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.SelectedIndex = -1;
                custname.Text = "مبيعات نقدية";
            }
        }

        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers report -1 for the row or column.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_dd")
            {
                int ccus_id = 0;
                // The id comes from the hidden custid_col, bound to the customerid field of the
                // result table.
                Int32.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out ccus_id);
                CustSupp_data s = new CustSupp_data(ccus_id, false);
                s.Show();
            }
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void print_debits_Click(object sender, EventArgs e)
        {
            if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }

            // -1 means no group. The title is the chosen radio button's text, with the group name
            // added on a second line when grouping is on. The single-customer filter is not passed
            // to printing.
            int cat = -1;
            string title = "";
            if (debitCusts.Checked)
            {
                title = debitCusts.Text;
            }
            else
            {
                title = creditCusts.Text;
            }

            if (cust_grouping.Checked)
            {
                Int32.TryParse(cust_groupid.Text.ToString(), out cat);
                title += "\n" + cust_group.Text;
            }
            cust_moves c = new cust_moves();
            c.PrintCustDebits(debitCusts.Checked, cat, title);
        }

        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the selection into the hidden id combo; the handler below does the reverse,
            // so either combo's index selects the same group.
            cust_groupid.SelectedIndex = cust_group.SelectedIndex;
        }

        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }

        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
        {
            // Turning grouping on unchecks and locks d_cust. Turning it off clears the group
            // selection and frees d_cust.
            if (cust_grouping.Checked)
            {
                cust_group.Enabled = true;
                d_cust.Checked = false;
                d_cust.Enabled = false;
            }
            else
            {
                cust_group.Enabled = false;
                cust_group.SelectedIndex = -1;
                d_cust.Enabled = true;
            }
        }
        /// <summary>
        /// Builds the controls and wires their events. d_cust's CheckedChanged is also routed to
        /// cust_grouping_CheckedChanged, while its CheckStateChanged goes to d_cust_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.mii = new System.Windows.Forms.Panel();
            this.cust_grouping = new System.Windows.Forms.CheckBox();
            this.cust_groupid = new System.Windows.Forms.ComboBox();
            this.cust_group = new System.Windows.Forms.ComboBox();
            this.d_cust = new System.Windows.Forms.CheckBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.ComboBox();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_dd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.i_tot = new System.Windows.Forms.TextBox();
            this.totals_panel = new System.Windows.Forms.Panel();
            this.print_debits = new System.Windows.Forms.Button();
            this.debitCusts = new System.Windows.Forms.RadioButton();
            this.creditCusts = new System.Windows.Forms.RadioButton();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.totals_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.cust_grouping);
            this.mii.Controls.Add(this.cust_groupid);
            this.mii.Controls.Add(this.cust_group);
            this.mii.Controls.Add(this.d_cust);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.custname);
            this.mii.Location = new System.Drawing.Point(58, 68);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(851, 31);
            this.mii.TabIndex = 49;
            // 
            // cust_grouping
            // 
            this.cust_grouping.AutoSize = true;
            this.cust_grouping.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cust_grouping.Location = new System.Drawing.Point(742, 6);
            this.cust_grouping.Name = "cust_grouping";
            this.cust_grouping.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_grouping.Size = new System.Drawing.Size(104, 17);
            this.cust_grouping.TabIndex = 134;
            this.cust_grouping.Text = "مجموعة محددة";
            this.cust_grouping.UseVisualStyleBackColor = true;
            this.cust_grouping.CheckedChanged += new System.EventHandler(this.cust_grouping_CheckedChanged);
            // 
            // cust_groupid
            // 
            this.cust_groupid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cust_groupid.FormattingEnabled = true;
            this.cust_groupid.Location = new System.Drawing.Point(571, 4);
            this.cust_groupid.Name = "cust_groupid";
            this.cust_groupid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_groupid.Size = new System.Drawing.Size(10, 21);
            this.cust_groupid.TabIndex = 131;
            this.cust_groupid.Visible = false;
            this.cust_groupid.SelectedIndexChanged += new System.EventHandler(this.cust_groupid_SelectedIndexChanged);
            // 
            // cust_group
            // 
            this.cust_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cust_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cust_group.FormattingEnabled = true;
            this.cust_group.Location = new System.Drawing.Point(539, 3);
            this.cust_group.Name = "cust_group";
            this.cust_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_group.Size = new System.Drawing.Size(203, 21);
            this.cust_group.TabIndex = 132;
            this.cust_group.SelectedIndexChanged += new System.EventHandler(this.cust_group_SelectedIndexChanged);
            // 
            // d_cust
            // 
            this.d_cust.AutoSize = true;
            this.d_cust.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_cust.Location = new System.Drawing.Point(477, 6);
            this.d_cust.Name = "d_cust";
            this.d_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_cust.Size = new System.Drawing.Size(53, 17);
            this.d_cust.TabIndex = 122;
            this.d_cust.Text = "عميل";
            this.d_cust.UseVisualStyleBackColor = true;
            this.d_cust.CheckedChanged += new System.EventHandler(this.cust_grouping_CheckedChanged);
            this.d_cust.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(309, 5);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(162, 20);
            this.search_custs.TabIndex = 99;
            this.search_custs.Text = "ابحث فى العملاء من هنا";
            this.search_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_custs.TextChanged += new System.EventHandler(this.search_custs_TextChanged);
            this.search_custs.Enter += new System.EventHandler(this.search_custs_Enter);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(3, 1);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(258, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "الـعـمـيل";
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.Location = new System.Drawing.Point(59, 4);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(196, 21);
            this.custname.TabIndex = 0;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // Purchasing_Qs_GV
            // 
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custid_col,
            this.suppname,
            this.stock_col,
            this.show_dd});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 105);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1010, 422);
            this.Purchasing_Qs_GV.TabIndex = 48;
            this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "customerid";
            this.custid_col.HeaderText = "Column1";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "custname";
            this.suppname.HeaderText = "العميل";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 200;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "tot";
            this.stock_col.HeaderText = "القيمة";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // show_dd
            // 
            this.show_dd.HeaderText = "";
            this.show_dd.Name = "show_dd";
            this.show_dd.ReadOnly = true;
            this.show_dd.Text = "عرض بيانات العميل";
            this.show_dd.UseColumnTextForButtonValue = true;
            this.show_dd.Width = 120;
            // 
            // clos
            // 
            this.clos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(37, 538);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(112, 35);
            this.clos.TabIndex = 47;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(439, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(213, 43);
            this.title.TabIndex = 50;
            this.title.Text = "مديونيات العملاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(119, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "اجمالى القيمة";
            // 
            // i_tot
            // 
            this.i_tot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.i_tot.BackColor = System.Drawing.Color.White;
            this.i_tot.Location = new System.Drawing.Point(3, 3);
            this.i_tot.Name = "i_tot";
            this.i_tot.ReadOnly = true;
            this.i_tot.Size = new System.Drawing.Size(110, 20);
            this.i_tot.TabIndex = 125;
            this.i_tot.TabStop = false;
            this.i_tot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // totals_panel
            // 
            this.totals_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.totals_panel.BackColor = System.Drawing.Color.Transparent;
            this.totals_panel.Controls.Add(this.label8);
            this.totals_panel.Controls.Add(this.i_tot);
            this.totals_panel.Location = new System.Drawing.Point(553, 538);
            this.totals_panel.Name = "totals_panel";
            this.totals_panel.Size = new System.Drawing.Size(198, 33);
            this.totals_panel.TabIndex = 129;
            // 
            // print_debits
            // 
            this.print_debits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_debits.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_debits.Location = new System.Drawing.Point(170, 538);
            this.print_debits.Name = "print_debits";
            this.print_debits.Size = new System.Drawing.Size(112, 35);
            this.print_debits.TabIndex = 130;
            this.print_debits.Text = "طباعة";
            this.print_debits.UseVisualStyleBackColor = true;
            this.print_debits.Click += new System.EventHandler(this.print_debits_Click);
            // 
            // debitCusts
            // 
            this.debitCusts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.debitCusts.AutoSize = true;
            this.debitCusts.BackColor = System.Drawing.Color.Transparent;
            this.debitCusts.Checked = true;
            this.debitCusts.Location = new System.Drawing.Point(940, 48);
            this.debitCusts.Name = "debitCusts";
            this.debitCusts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.debitCusts.Size = new System.Drawing.Size(125, 17);
            this.debitCusts.TabIndex = 131;
            this.debitCusts.TabStop = true;
            this.debitCusts.Text = "عملاء عليهم مديونيات";
            this.debitCusts.UseVisualStyleBackColor = false;
            // 
            // creditCusts
            // 
            this.creditCusts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creditCusts.AutoSize = true;
            this.creditCusts.BackColor = System.Drawing.Color.Transparent;
            this.creditCusts.Location = new System.Drawing.Point(944, 71);
            this.creditCusts.Name = "creditCusts";
            this.creditCusts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.creditCusts.Size = new System.Drawing.Size(121, 17);
            this.creditCusts.TabIndex = 132;
            this.creditCusts.Text = "عملاء لهم مستحقات";
            this.creditCusts.UseVisualStyleBackColor = false;
            // 
            // custs_debits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1088, 589);
            this.Controls.Add(this.creditCusts);
            this.Controls.Add(this.debitCusts);
            this.Controls.Add(this.print_debits);
            this.Controls.Add(this.totals_panel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "custs_debits";
            this.Text = "مديونيات العملاء";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custs_bills_KeyDown);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.totals_panel.ResumeLayout(false);
            this.totals_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
