/*
 * Windows Forms screen that lists customer bills that have not been delivered, filtered by an
 * optional end date and an optional customer. Load fills the customer combo, the search box
 * narrows that combo, and each change of selection stores the chosen id in the custid field. The
 * show button reads the filters and binds the grid to the DataSet from
 * cust_moves.GetUnDeliveredBills, and the report button passes the same filters to a print call.
 * Clicks on the grid's button columns print a bill, open the customer's data, or open the bill for
 * editing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;


namespace Sales_Stocks
{
    public class custs_NotDeliverd_bills : System.Windows.Forms.Form
    {
        private Panel mii;
        private CheckBox inperoid;
        private Button showaccs;
        private DateTimePicker end_date;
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
        private Button button1;
        private DataGridViewTextBoxColumn custid_col;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn bill_cust;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn tot;
        private DataGridViewButtonColumn show_bill;
        private DataGridViewButtonColumn show_d;
        private DataGridViewButtonColumn editBil;
        /// <summary>
        /// Placeholder for search_custs; the designer starts the box with this same text in gray,
        /// and the Enter handler compares against it before clearing.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Last customer id chosen in custname, written by custname_SelectedIndexChanged and read
        /// only when the customer filter is checked; stays 0 until a selection parses.
        /// </summary>
        private int custid = 0;
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public custs_NotDeliverd_bills()
        {
            InitializeComponent();
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Every customer is bound, with no entry selected, so the customer filter starts
            // empty.
            customers cust = new customers();
            DataSet ds = cust.GetAllcustomers();

            custname.DataSource = ds.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = -1;


            // Setting each box true and then false makes its change event fire, because assigning
            // the value it already has raises nothing; this runs the handlers that disable
            // end_date, the search box and the combo.
            inperoid.Checked = true;
            inperoid.Checked = false;

            d_cust.Checked = true;
            d_cust.Checked = false;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centers the title, the filter panel and the totals panel, and keeps the totals panel
            // 50 pixels above the bottom edge.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            totals_panel.Top = this.Height - (totals_panel.Height + (50));

            // Repaints so the gradient, which is sized from ClientSize, is redrawn at the new
            // size.
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float s = 0.0f;
                float w = 0.0f;
                // The gradient runs from the bottom edge (position 0) to the top (position 1);
                // with s at 0, the first two color stops both sit at the bottom.
                System.Drawing.Drawing2D.LinearGradientBrush LGB = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend CB = new System.Drawing.Drawing2D.ColorBlend();
                CB.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                CB.Positions = new float[] { 0.0f, s, 1.0f };
                LGB.InterpolationColors = CB;
                e.Graphics.FillRectangle(LGB, this.ClientRectangle);
                LGB.Dispose();
                s += w;
                if (s > 1 || s < 0)
                    w = -w;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            // end_date is editable only while the date filter is on; its value is still passed to
            // the query, with inperoid.Checked telling the query whether to apply it.
            if (inperoid.Checked)
            {
                end_date.Enabled = true;
            }
            else
            {
                end_date.Enabled = false;
            }
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // A customer filter with nothing selected stops here, so a stale custid is not sent.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else
            {
                // This local shadows the field; it stays 0 unless the customer filter is checked,
                // and this.custid reads the field.
                int custid = 0;
                if (d_cust.CheckState == CheckState.Checked)
                {
                    custid = this.custid;
                }

                cust_moves PQ = new cust_moves();
                Purchasing_Qs_GV.DataSource = PQ.GetUnDeliveredBills(end_date.Value.Date, inperoid.Checked, custid, d_cust.Checked).Tables[0];
            }
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                // Clears the placeholder and switches to black so typed text does not look like a
                // hint.
                search_custs.ForeColor = System.Drawing.Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Acts only while the box has focus, so programmatic text changes, such as the
            // designer setting the placeholder, trigger no search.
            if (search_custs.Focused)
            {
                customers cust = new customers();
                DataSet ds = cust.Searchcustomers(search_custs.Text.ToString(), true);

                // Rebinding can change the selection, which updates custid through
                // custname_SelectedIndexChanged.
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // With no match, the leftover text is cleared so the combo does not show a name
                // that is not in its list.
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // TryParse sets custid to 0 when SelectedValue is not a number; when SelectedValue
                // is null, ToString throws, the catch swallows it, and custid keeps its previous
                // value.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to CheckStateChanged, so it sees all three states, including Indeterminate.
        /// </summary>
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
                // Clearing the selection leaves custid as it was, but the show and report handlers
                // ignore the field while the box is unchecked.
                custname.SelectedIndex = -1;
            }
            else//Indeterminate
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.SelectedIndex = -1;
                // Disables the customer inputs and writes a fixed label into the combo in place of
                // a customer name.
                custname.Text = "مبيعات نقدية";
            }
        }

        private void d_cust_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column header click has RowIndex -1, a row header click has ColumnIndex -1.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // Actions are chosen by column Name, so renaming a column in the designer breaks the
            // matching branch.
            if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_bill")//show bill is clicked
            {
                int orderno = 0;
                // The bill number comes from expiredate_col, whose DataPropertyName is "billno";
                // an empty or non-numeric cell gives 0.
                int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString(), out orderno);

                // Bill number 0 marks a row with no bill to open; the user is told it comes from
                // an opening balance.
                if (orderno == 0)
                {
                    MessageBox.Show("هذا الحساب تبعا لرصيد اولا المدة");
                    return;
                }

                int custid = 0;
                int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out custid);
                Sales bill = new Sales();
                // Prints the bill found by bill.orderno for this number, for the row's customer,
                // on the default sale-bill paper from the general settings.
                bill.printbill(bill.orderno(orderno), custid,GeneralSetting.Settings.default_sale_bill_paper);
            }
            else if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
            {
                int custid = 0;
                int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out custid);
                // Opens the customer's data in a separate, non-modal form.
                CustSupp_data m = new CustSupp_data(custid,false);
                m.Show();
            }
            else if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "editBil")
            {
                int orderno = 0;
                int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString(), out orderno);

                if (orderno == 0)
                {
                    MessageBox.Show("هذا الحساب تبعا لرصيد اولا المدة");
                    return;
                }

                int custid = 0;
                int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out custid);
                
                
                   // Employee id 1 skips the grant checks; any other user needs custs_accs_edit
                   // for a row with a customer id above 0, and cash_accs_edit otherwise, including
                   // rows whose id parsed to 0.
                   if (users.EmpId != 1)
                {
                        if (custid > 0)
                        {
                            if (!users.getGrant("custs_accs_edit"))
                            {
                                MessageBox.Show("ليس لديك صلاحية ");
                                return;
                            }
                        }
                        else
                        {
                            if (!users.getGrant("cash_accs_edit"))
                            {
                                MessageBox.Show("ليس لديك صلاحية ");
                                return;
                            }
                        }
                }


                // The edit form is built from the bill number alone and shown through
                // MainForm.ShowEditForm.
                Saleing m = new Saleing(orderno);
                MainForm.ShowEditForm(m);
            }
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Uses the same validation and custid choice as showaccs_Click, but prints the result
            // instead of binding it to the grid.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else
            {
                int custid = 0;
                if (d_cust.CheckState == CheckState.Checked)
                {
                    custid = this.custid;
                }

                cust_moves PQ = new cust_moves();

                PQ.printUnpiadBills(end_date.Value.Date, inperoid.Checked, custid, d_cust.Checked);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer's components container; base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mii = new System.Windows.Forms.Panel();
            this.d_cust = new System.Windows.Forms.CheckBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.ComboBox();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.i_tot = new System.Windows.Forms.TextBox();
            this.totals_panel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_cust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_bill = new System.Windows.Forms.DataGridViewButtonColumn();
            this.show_d = new System.Windows.Forms.DataGridViewButtonColumn();
            this.editBil = new System.Windows.Forms.DataGridViewButtonColumn();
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
            this.mii.Controls.Add(this.d_cust);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.custname);
            this.mii.Controls.Add(this.end_date);
            this.mii.Location = new System.Drawing.Point(109, 81);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(786, 31);
            this.mii.TabIndex = 49;
            // 
            // d_cust
            // 
            this.d_cust.AutoSize = true;
            this.d_cust.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_cust.Location = new System.Drawing.Point(721, 5);
            this.d_cust.Name = "d_cust";
            this.d_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_cust.Size = new System.Drawing.Size(53, 17);
            this.d_cust.TabIndex = 122;
            this.d_cust.Text = "عميل";
            this.d_cust.UseVisualStyleBackColor = true;
            this.d_cust.CheckedChanged += new System.EventHandler(this.d_cust_CheckedChanged_1);
            this.d_cust.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(213, 5);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.Size = new System.Drawing.Size(79, 17);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "حتى تاريخ";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(553, 4);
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
            this.label11.Location = new System.Drawing.Point(502, 7);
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
            this.custname.Location = new System.Drawing.Point(303, 3);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(196, 21);
            this.custname.TabIndex = 0;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(59, 3);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 106;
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
            this.bill_cust,
            this.expiredate_col,
            this.tot,
            this.show_bill,
            this.show_d,
            this.editBil});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 118);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1010, 409);
            this.Purchasing_Qs_GV.TabIndex = 48;
            this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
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
            this.title.Location = new System.Drawing.Point(438, 22);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(267, 43);
            this.title.TabIndex = 50;
            this.title.Text = "الفواتير الغير مستلمة";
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
            this.totals_panel.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(155, 538);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 35);
            this.button1.TabIndex = 130;
            this.button1.Text = "تـقـريـر";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "custid";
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
            // bill_cust
            // 
            this.bill_cust.DataPropertyName = "ClientName";
            this.bill_cust.HeaderText = "عميل الفاتورة";
            this.bill_cust.Name = "bill_cust";
            this.bill_cust.ReadOnly = true;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "billno";
            this.expiredate_col.HeaderText = "رقم الفاتورة";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // tot
            // 
            this.tot.DataPropertyName = "debit";
            this.tot.HeaderText = "اجمالى الفاتورة";
            this.tot.Name = "tot";
            this.tot.ReadOnly = true;
            // 
            // show_bill
            // 
            this.show_bill.HeaderText = "";
            this.show_bill.Name = "show_bill";
            this.show_bill.ReadOnly = true;
            this.show_bill.Text = "عرض الفاتورة";
            this.show_bill.UseColumnTextForButtonValue = true;
            // 
            // show_d
            // 
            this.show_d.HeaderText = "";
            this.show_d.Name = "show_d";
            this.show_d.ReadOnly = true;
            this.show_d.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.show_d.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.show_d.Text = "عرض بيانات العميل";
            this.show_d.UseColumnTextForButtonValue = true;
            this.show_d.Width = 120;
            // 
            // editBil
            // 
            this.editBil.HeaderText = "";
            this.editBil.Name = "editBil";
            this.editBil.ReadOnly = true;
            this.editBil.Text = "تعديل";
            this.editBil.UseColumnTextForButtonValue = true;
            // 
            // custs_NotDeliverd_bills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1088, 589);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.totals_panel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "custs_NotDeliverd_bills";
            this.Text = "الفواتير الغير مستلمة";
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
        #endregion
    }
}
