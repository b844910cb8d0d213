/*
 * Shows one delivery customer's details and address list in a modal form, and returns the address
 * the user picks through the static addresscode field. The constructor loads the customer by id
 * into read-only text boxes and fills the grid with one row per address, looking up each area's
 * name. Grid events keep eraw on the picked row. The F4 button, Enter on the grid or a
 * double-click reads that row's hidden address code and closes the form. F3 hides the form and
 * opens a customer data form; a positive id left by that form becomes the result instead, while
 * cancel and F8 close with addresscode still 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
namespace Sales_Stocks
{
    public class Delivery_Address_Select : Form
    {
        /// <summary>
        /// Index of the grid row to return; End_Select checks it against the current row count
        /// before using it.
        /// </summary>
        int eraw = 0;
        /// <summary>
        /// Static so the caller can read it after the form closes; the constructor resets it to 0,
        /// which stays the "nothing chosen" value unless a selection succeeds.
        /// </summary>
        public static int addresscode;
        /// <summary>
        /// InitializeComponent must run first because every later step touches its controls, and
        /// code.Text must hold the id before BindCust, which parses it back from that box.
        /// </summary>
        public Delivery_Address_Select(int custid)
        {
            InitializeComponent();
            editmode();
            addresscode = 0;
            code.Text = custid.ToString();
            BindCust();
        }
        private void customersdata_Load(object sender, EventArgs e)
        {
        
        }
        void BindCust()
        {
            
            Delivry_Customers customer = new Delivry_Customers();
            // The customer id goes through the code text box, so this parse relies on the
            // constructor having written a number there over the designer's placeholder text.
            int add_id = int.Parse(code.Text.ToString());
            Delivry_Customer c = customer.GetCustomer(add_id);
            name.Text = c.custname.ToString();
            tel1.Text = c.tel1.ToString();
            tel2.Text = c.tel2.ToString();
            tel3.Text = c.tel3.ToString();
            cust_note.Text = c.notes.ToString();


            deliveryareas a = new deliveryareas();


            // The grid is cleared and users cannot add rows, so each Rows.Add() appends at index i
            // and Rows[i] is the row just added.
            addresses.Rows.Clear();
            for(int i=0;i< c.ALL_address.Length;i++)
            {
                addresses.Rows.Add();
                        addresses.Rows[i].Cells["addresscode_col"].Value = c.ALL_address[i].addresscode.ToString();
                        addresses.Rows[i].Cells["areacode_col"].Value = c.ALL_address[i].areacode.ToString();
                        // One area lookup per address turns the stored area code into the visible
                        // area name.
                        addresses.Rows[i].Cells["area_col"].Value = a.GetArea(c.ALL_address[i].areacode).areaname.ToString();
                        addresses.Rows[i].Cells["address_col"].Value = c.ALL_address[i].address.ToString();
                        addresses.Rows[i].Cells["buildno_col"].Value = c.ALL_address[i].build_no.ToString();
                        addresses.Rows[i].Cells["floorno"].Value = c.ALL_address[i].floor.ToString();
                        addresses.Rows[i].Cells["flatno"].Value = c.ALL_address[i].flatno.ToString();
                        addresses.Rows[i].Cells["mark"].Value = c.ALL_address[i].mark.ToString();            
            }
        }

        /// <summary>
        /// Save and cancel start hidden in the designer, so this call is what shows them.
        /// </summary>
        private void editmode()
        {
            save.Visible = true;
            cancel.Visible = true;
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }

        private void save_Click(object sender, EventArgs e)
        {
            End_Select();

        }
        private void End_Select()
        {
            // Example: with 3 rows and eraw 3, the check fails and the form stays open with
            // addresscode unchanged.
            if (this.eraw < 0 || this.eraw >= addresses.Rows.Count)
                return;
            // The code comes from the hidden addresscode_col column of the picked row, not from
            // what the user sees.
            int addresscode_seacrh = int.Parse(addresses.Rows[this.eraw].Cells["addresscode_col"].Value.ToString());
            addresscode = addresscode_seacrh;

            Close();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            Close();

        }
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {          
        }
        private void customersdata_Resize(object sender, EventArgs e)
        {
           // Centres the title horizontally, e.g. form width 600 and title width 252 give Left
           // 174; Invalidate repaints the gradient for the new size.
           title.Left = (this.Width - title.Width) / 2;   
           this.Invalidate();
        }     
        private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float f = 0.0F;
                float f2 = 0.0F;
                // The brush runs from the bottom edge (position 0) up to the top (position 1).
                System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                        new Point(0, this.ClientSize.Height),
                        new Point(0, 0),
                        Color.Red,
                        Color.Red);

                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                // With f at 0, the first two colours share the bottom position, so the visible
                // blend runs from the second colour to the third.
                cb.Positions = new float[] { 0.0f, f, 1.0f };
                linGrBrush.InterpolationColors = cb;
                e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
                linGrBrush.Dispose();
                f = f + f2;
                if (f > 1.0f || f < 0.0F)
                {
                    f2 = -f2;
                }
            }
            catch
            {
            }
        }
        private void from_out_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control handles them.
        /// </summary>
        private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                new_mode();
            }
            if (e.KeyCode == Keys.F4)
            {
                End_Select();
            }
            else if (e.KeyCode == Keys.F8)
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter picks a row only while the grid has focus; elsewhere it acts like Tab and
                // moves focus on.
                if (addresses.Focused)
                {
                    End_Select();
                }
                else
                    SendKeys.Send("{tab}");
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // A header click gives RowIndex -1, which keeps the highlighted row.
                this.eraw = e.RowIndex;
            }
            else
            {
                if (addresses.CurrentRow != null)
                    eraw = addresses.CurrentRow.Index;
            }
        }

        private void addresses_Sorted(object sender, EventArgs e)
        {
            // Sorting moves rows to new indexes, so eraw is reset to the current row to keep it on
            // the same address.
            if (addresses.CurrentRow != null)
                this.eraw = addresses.CurrentRow.Index;
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell has RowIndex -1, which here falls back to the first row.
            if (e.RowIndex != -1)
                this.eraw = e.RowIndex;
            else
                this.eraw = 0;
        }

        private void addresses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            End_Select();
        }

        private void new_address_Click(object sender, EventArgs e)
        {
            new_mode();
        }
        void new_mode()
        {
            // The form is hidden rather than closed so it can come back if the second form returns
            // no id.
            this.Visible = false;
            Delivery_Customer_Data ca = new Delivery_Customer_Data(int.Parse(code.Text.ToString()), true, new int[0]);
            ca.ShowDialog();
            // Reads the static custid of the other form after its modal dialog ends; a value above
            // 0 is taken as the chosen address code and closes this form.
            int add = Delivery_Customer_Data.custid;
            if (add > 0)
            {
                addresscode = add;
                Close();
            }
            else
            {
                this.Visible = true;
            }
        }



        #region Wind Code
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel cust_panel;
        private System.Windows.Forms.TextBox cust_note;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView addresses;
        private System.Windows.Forms.DataGridViewTextBoxColumn addresscode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn area_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn areacode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn address_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn buildno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn floorno, flatno, mark;


        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only components in the container are disposed here; the controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Button new_address;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancel = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.save = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cust_panel = new System.Windows.Forms.Panel();
            this.cust_note = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tel3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tel2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tel1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.addresses = new System.Windows.Forms.DataGridView();
            this.addresscode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areacode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buildno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.floorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flatno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.new_address = new System.Windows.Forms.Button();
            this.cust_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).BeginInit();
            this.SuspendLayout();
            //
            // cancel
            //
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(11, 357);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(111, 40);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "F8  خــروج";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            //
            // title
            //
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(162, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(252, 43);
            this.title.TabIndex = 4;
            this.title.Text = "اختيار عنوان للعميل";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // save
            //
            this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(128, 357);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(111, 40);
            this.save.TabIndex = 1;
            this.save.Text = "F4    اخـتـيـار";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(451, 370);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 59;
            this.label2.Text = "اختيار  عنوان للعميل";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(370, 370);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 58;
            this.label3.Text = "F4 or Enter";
            //
            // cust_panel
            //
            this.cust_panel.BackColor = System.Drawing.Color.Transparent;
            this.cust_panel.Controls.Add(this.cust_note);
            this.cust_panel.Controls.Add(this.label18);
            this.cust_panel.Controls.Add(this.tel3);
            this.cust_panel.Controls.Add(this.label5);
            this.cust_panel.Controls.Add(this.tel2);
            this.cust_panel.Controls.Add(this.label4);
            this.cust_panel.Controls.Add(this.tel1);
            this.cust_panel.Controls.Add(this.label6);
            this.cust_panel.Controls.Add(this.name);
            this.cust_panel.Controls.Add(this.label7);
            this.cust_panel.Controls.Add(this.code);
            this.cust_panel.Controls.Add(this.label8);
            this.cust_panel.Location = new System.Drawing.Point(12, 60);
            this.cust_panel.Name = "cust_panel";
            this.cust_panel.Size = new System.Drawing.Size(573, 114);
            this.cust_panel.TabIndex = 3;
            //
            // cust_note
            //
            this.cust_note.Location = new System.Drawing.Point(3, 83);
            this.cust_note.Name = "cust_note";
            this.cust_note.ReadOnly = true;
            this.cust_note.Size = new System.Drawing.Size(498, 20);
            this.cust_note.TabIndex = 5;
            this.cust_note.TabStop = false;
            this.cust_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(510, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "ملاحظات";
            //
            // tel3
            //
            this.tel3.Location = new System.Drawing.Point(3, 57);
            this.tel3.Name = "tel3";
            this.tel3.ReadOnly = true;
            this.tel3.Size = new System.Drawing.Size(221, 20);
            this.tel3.TabIndex = 4;
            this.tel3.TabStop = false;
            this.tel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "تليفون 3";
            //
            // tel2
            //
            this.tel2.Location = new System.Drawing.Point(280, 58);
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            this.tel2.Size = new System.Drawing.Size(221, 20);
            this.tel2.TabIndex = 2;
            this.tel2.TabStop = false;
            this.tel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(513, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "تليفون 2";
            //
            // tel1
            //
            this.tel1.Location = new System.Drawing.Point(3, 32);
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            this.tel1.Size = new System.Drawing.Size(222, 20);
            this.tel1.TabIndex = 3;
            this.tel1.TabStop = false;
            this.tel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(229, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "تليفون 1";
            //
            // name
            //
            this.name.Location = new System.Drawing.Point(280, 32);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new System.Drawing.Size(222, 20);
            this.name.TabIndex = 1;
            this.name.TabStop = false;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(508, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "اسم العميل";
            //
            // code
            //
            this.code.Location = new System.Drawing.Point(402, 6);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(100, 20);
            this.code.TabIndex = 0;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(510, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "كود العميل";
            //
            // addresses
            //
            this.addresses.AllowUserToAddRows = false;
            this.addresses.AllowUserToDeleteRows = false;
            this.addresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.addresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addresses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.addresscode_col,
            this.area_col,
            this.areacode_col,
            this.address_col,
            this.buildno_col,
            this.floorno,
            this.flatno,
            this.mark});
            this.addresses.Location = new System.Drawing.Point(15, 188);
            this.addresses.MultiSelect = false;
            this.addresses.Name = "addresses";
            this.addresses.ReadOnly = true;
            this.addresses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addresses.RowHeadersWidth = 5;
            this.addresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.addresses.Size = new System.Drawing.Size(562, 163);
            this.addresses.TabIndex = 0;
            this.addresses.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.addresses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.addresses_CellDoubleClick);
            this.addresses.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.addresses.Sorted += new System.EventHandler(this.addresses_Sorted);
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
            // areacode_col
            //
            this.areacode_col.HeaderText = "كود منطقة";
            this.areacode_col.MinimumWidth = 40;
            this.areacode_col.Name = "areacode_col";
            this.areacode_col.ReadOnly = true;
            this.areacode_col.Visible = false;
            this.areacode_col.Width = 120;
            //
            // address_col
            //
            this.address_col.HeaderText = "العنوان";
            this.address_col.MinimumWidth = 80;
            this.address_col.Name = "address_col";
            this.address_col.ReadOnly = true;
            this.address_col.Width = 150;
            //
            // buildno_col
            //
            this.buildno_col.HeaderText = "مبنى رقم";
            this.buildno_col.Name = "buildno_col";
            this.buildno_col.ReadOnly = true;
            this.buildno_col.Width = 80;
            //
            // floorno
            //
            this.floorno.HeaderText = "دور";
            this.floorno.Name = "floorno";
            this.floorno.ReadOnly = true;
            this.floorno.Width = 50;
            //
            // flatno
            //
            this.flatno.HeaderText = "شقة";
            this.flatno.Name = "flatno";
            this.flatno.ReadOnly = true;
            this.flatno.Width = 50;
            //
            // mark
            //
            this.mark.HeaderText = "علامة مميزة";
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            //
            // new_address
            //
            this.new_address.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.new_address.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.new_address.Location = new System.Drawing.Point(244, 357);
            this.new_address.Name = "new_address";
            this.new_address.Size = new System.Drawing.Size(111, 40);
            this.new_address.TabIndex = 60;
            this.new_address.Text = "F3    عنوان جديد";
            this.new_address.UseVisualStyleBackColor = true;
            this.new_address.Click += new System.EventHandler(this.new_address_Click);
            //
            // Delivery_Address_Select
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(592, 399);
            this.ControlBox = false;
            this.Controls.Add(this.new_address);
            this.Controls.Add(this.addresses);
            this.Controls.Add(this.cust_panel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "Delivery_Address_Select";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اختيار عنوان";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.customersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new System.EventHandler(this.customersdata_Resize);
            this.cust_panel.ResumeLayout(false);
            this.cust_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
