/*
 * Shows a dialog for adding or editing one customer or supplier record. The constructor fills the
 * paired group combos and hides the group and payment controls for suppliers or when the version
 * flags turn them off. When it is given a nonzero code, it also loads that record. Save checks the
 * input, checks the name through ACustomer or ASupplier, writes the record, and leaves its code
 * and name in the two static fields before closing. Callers read those statics after the dialog
 * closes, and Exit resets them to 0 and empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Sales_Stocks
{
    public class CustSupp_data : Form
    {
        private Panel panel2;
        private TextBox notes;
        private Label label8;
        private TextBox email;
        private Label label7;
        private TextBox address;
        private Label label6;
        private TextBox fax;
        private Label label5;
        private TextBox mobile;
        private Label label4;
        private TextBox tel;
        private Label label3;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private Label title;
        private Button clos;
        private Button button1;
        private Label custgroup_label;
        private ComboBox cust_groupid;
        private ComboBox cust_group;
        private Panel cust_group_panel;
        private Panel payment_method;
        private RadioButton byBill;
        private Label pay_method_l;
        private RadioButton byTotal;
        private System.ComponentModel.IContainer components = null;
        //متغيرات لنقل البيانات بين الفورمات
        public static int SuppCustCode = 0;
        public static string SuppCustname = "";
        /// <summary>
        /// Code of the record being edited; 0 opens an empty form whose code box keeps the text
        /// "Auto".
        /// </summary>
        int i = 0;
        /// <summary>
        /// Chooses supplier mode over customer mode for both loading and saving.
        /// </summary>
        bool supp = false;
        public CustSupp_data(int custsupp, bool supplier)
        {
            InitializeComponent();
            i = custsupp;
            supp = supplier;
            // The two combos are filled in parallel, so item k of cust_group is a group name and
            // item k of the hidden cust_groupid is that group's id; save reads the id from
            // cust_groupid.
            cust_group[] groups;
            cust_groups X = new cust_groups();
            groups = X.GetAllcust_groups();
            foreach (cust_group g in groups)
            {
                this.cust_group.Items.Add(g.cust_groupname);
                cust_groupid.Items.Add(g.cust_groupid);
            }
            // Only the visible combo and its label are hidden here, because cust_groupid is
            // already invisible from the designer.
            if ((!Versions.ProgramVersion.cust_groups)||(supplier))
            {
                this.cust_group.Visible = false;
                custgroup_label.Visible = false;
            }

            //في حالة أن النسخة لا تدعم الفاتورة لا يظهر في الشاشة الخاصة بضبط العملاء  خيار الدفع عالفاتورة
            if ((!Versions.ProgramVersion.cust_payByBill)||supplier)
            {
                pay_method_l.Visible = false;
                payment_method.Visible = false;
            }



            if (supplier)
            {
                this.Text = "بيانات مورد";
                title.Text = this.Text;
                
            }
            else
            {
                this.Text = "بيانات عميل";
                title.Text = this.Text;
                if (!Versions.ProgramVersion.cust_groups)
                    cust_groupid.Text = "0";
            }
            // A nonzero code loads the stored record over the empty fields; otherwise the form
            // starts blank for a new entry.
            if (i != 0)
            {
                if (supplier) fillsupp(); else fillcust();
            }
        }

        private void CustSupp_Load(object sender, EventArgs e)
        {
            // Centres the title over the form, for example a 380-pixel-wide form and a 166-pixel
            // title give Left = (380 - 166) / 2 = 107.
            title.Left = (this.Width - title.Width) / 2;
        }

        private void fillsupp()
        {
            suppliers X = new suppliers();
            supplier supp = X.GetsupplierData(i);
            code.Text = supp.suppid.ToString();
            name.Text = supp.suppname.ToString();
            tel.Text = supp.tel.ToString();
            mobile.Text = supp.mobile.ToString();
            fax.Text = supp.fax.ToString();
            address.Text = supp.address.ToString();
            email.Text = supp.email.ToString();
            notes.Text = supp.notes;
        }
        private void fillcust()
        {
            customers X = new customers();
            customer cust = X.Getcustomer(i);

            code.Text = cust.Custid.ToString();
            name.Text = cust.Custname.ToString();
            tel.Text = cust.tel.ToString();
            mobile.Text = cust.mobile.ToString();
            fax.Text = cust.fax.ToString();
            address.Text = cust.address.ToString();
            email.Text = cust.email.ToString();
            notes.Text = cust.notes;
            // The two radio buttons are set as opposites. The payment panel is enabled only when
            // the customer pays by bill, so a customer stored as paying by total cannot change the
            // option here.
            byBill.Checked = cust.ByBill_Payment;
            byTotal.Checked = !cust.ByBill_Payment;
            payment_method.Enabled = cust.ByBill_Payment;
            // Setting the id combo's text selects the matching id item when there is one, and its
            // change handler then selects the group name at the same index.
            cust_groupid.Text = cust.cust_groupid.ToString();
        }

        #region BackColor
        private void CustSupp_Paint(object sender, PaintEventArgs e)
        {
            // Any drawing error is swallowed so painting never throws.
            try
            {
                float X = 0;
                float Y = 0;

                // create a brush for the filled area
                System.Drawing.Drawing2D.LinearGradientBrush fillBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(0, this.ClientSize.Height), // starting point of gradient
                    new Point(0, 0), // ending point of gradient
                    Color.Red,     // starting color of gradient 
                    Color.Red);   // ending color of gradient

                // create a ColorBlend object
                System.Drawing.Drawing2D.ColorBlend cBlend = new System.Drawing.Drawing2D.ColorBlend();
                cBlend.Colors = new Color[] { Sale_Stock.color1_sets, Sale_Stock.color2_sets, Sale_Stock.color3_sets };
                cBlend.Positions = new float[] { 0f, X, 1f };
                fillBrush.InterpolationColors = cBlend; // add the ColorBlend to the LinearGradientBrush
                
                e.Graphics.FillRectangle(fillBrush, this.ClientRectangle);
                fillBrush.Dispose();

                X += Y;
                if (X > 1 || X < 0)
                    Y = -Y;
            }
            catch { }
        }
        #endregion

        private void CustSupp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first: Escape leaves as the close button does, and
            // Enter moves focus to the next field.
            if (e.KeyData.ToString() == Keys.Escape.ToString())
            {
                // KeyData carries modifier flags, so only a bare Escape or Enter matches these
                // string comparisons.
                clos_Click(sender, e);
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
            }
        }

        private void CustSupp_Leave(object sender, EventArgs e)
        {
        }

        private void clos_Click(object sender, EventArgs e)
        {
            // Clearing the statics tells the caller that nothing was saved.
            SuppCustCode = 0;
            SuppCustname = "";
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
            
            // In customer mode a save needs a name and a selected group. In supplier mode only the
            // name is checked. Every failure shows a message and moves focus to the field at
            // fault.
            if (!supp)
            {
                if (name.Text != "")
                {
                    if (cust_groupid.SelectedIndex != -1)
                    {
                        customer cust = default(customer);
                        // "Auto" is the code box's starting text for a new record and is sent as
                        // id 0. Any other text came from a loaded record, because the box is
                        // read-only.
                        if (code.Text == "Auto")
                        {
                            cust.Custid = 0;
                        }
                        else
                        {
                            cust.Custid = int.Parse(code.Text.ToString());
                        }
                        cust.Custname = name.Text.Trim();
                        cust.tel = tel.Text.ToString();
                        cust.mobile = mobile.Text.ToString();
                        cust.fax = fax.Text.ToString();
                        cust.address = address.Text.ToString();
                        cust.email = email.Text.ToString();
                        cust.notes = notes.Text.ToString();
                        cust.ByBill_Payment = byBill.Checked;
                        // The group id is taken from the hidden combo's text, which follows the
                        // visible group through the index handlers.
                        cust.cust_groupid = int.Parse(cust_groupid.Text.ToString());
                        customers X = new customers();
                        // A false result from ACustomer is reported to the user as a duplicate
                        // customer name.
                        if (X.ACustomer(cust))
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // The value returned by the save call becomes the code the caller
                            // reads, together with the trimmed name.
                            SuppCustCode = X.Sendcustomer(cust);
                            SuppCustname = name.Text.Trim();
                            this.Cursor = Cursors.Default;
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("اسم العميل مكرر");
                            name.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("اختر مجموعة");
                        this.cust_group.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("ادخل اسم العميل");
                    name.Focus();
                }
            }
            else //المورد
            {
                if (name.Text != "")
                {
                    // The supplier record gets no group or payment method; those fields keep their
                    // default values.
                    supplier sup = default(supplier);
                    if (code.Text == "Auto")
                    {
                        sup.suppid = 0;
                    }
                    else
                    {
                        sup.suppid = int.Parse(code.Text.ToString());
                    }
                    sup.suppname = name.Text.Trim();
                    sup.tel = tel.Text.ToString();
                    sup.mobile = mobile.Text.ToString();
                    sup.fax = fax.Text.ToString();
                    sup.address = address.Text.ToString();
                    sup.email = email.Text.ToString();
                    sup.notes = notes.Text.ToString();
                    suppliers X = new suppliers();
                    // A false result from ASupplier is reported as a duplicate supplier name.
                    if (X.ASupplier(sup))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        SuppCustCode = X.SendSupplier(sup);
                        SuppCustname = name.Text.Trim();
                        this.Cursor = Cursors.Default;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("اسم المورد مكرر");
                        name.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("ادخل اسم المورد");
                    name.Focus();
                }
            }
        }

        /// <summary>
        /// Each handler copies its index to the other combo. SelectedIndexChanged fires only on an
        /// actual change, so the second assignment stops the back-and-forth.
        /// </summary>
        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            cust_groupid.SelectedIndex = this.cust_group.SelectedIndex;
        }

        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }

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
        /// Builds the layout. KeyPreview makes the Escape and Enter handling possible. The code box
        /// is read-only and starts as "Auto". The id combo is hidden and 10 pixels wide. "By total"
        /// is the default payment option. With no control box, the dialog closes only through its
        /// buttons or the Escape key.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.payment_method = new Panel();
            this.byBill = new RadioButton();
            this.pay_method_l = new Label();
            this.byTotal = new RadioButton();
            this.cust_group_panel = new Panel();
            this.custgroup_label = new Label();
            this.cust_groupid = new ComboBox();
            this.cust_group = new ComboBox();
            this.notes = new TextBox();
            this.label8 = new Label();
            this.email = new TextBox();
            this.label7 = new Label();
            this.address = new TextBox();
            this.label6 = new Label();
            this.fax = new TextBox();
            this.label5 = new Label();
            this.mobile = new TextBox();
            this.label4 = new Label();
            this.tel = new TextBox();
            this.label3 = new Label();
            this.name = new TextBox();
            this.label2 = new Label();
            this.code = new TextBox();
            this.label1 = new Label();
            this.title = new Label();
            this.clos = new Button();
            this.button1 = new Button();
            this.panel2.SuspendLayout();
            this.payment_method.SuspendLayout();
            this.cust_group_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.payment_method);
            this.panel2.Controls.Add(this.cust_group_panel);
            this.panel2.Controls.Add(this.notes);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.email);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.address);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.fax);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.mobile);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tel);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(23, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(315, 345);
            this.panel2.TabIndex = 0;
            // 
            // payment_method
            // 
            this.payment_method.Controls.Add(this.byBill);
            this.payment_method.Controls.Add(this.pay_method_l);
            this.payment_method.Controls.Add(this.byTotal);
            this.payment_method.Location = new Point(19, 306);
            this.payment_method.Name = "payment_method";
            this.payment_method.Size = new Size(286, 29);
            this.payment_method.TabIndex = 77;
            // 
            // byBill
            // 
            this.byBill.AutoSize = true;
            this.byBill.Location = new Point(120, 5);
            this.byBill.Name = "byBill";
            this.byBill.RightToLeft = RightToLeft.Yes;
            this.byBill.Size = new Size(60, 17);
            this.byBill.TabIndex = 20;
            this.byBill.Text = "بالفاتورة";
            this.byBill.UseVisualStyleBackColor = true;
            // 
            // pay_method_l
            // 
            this.pay_method_l.AutoSize = true;
            this.pay_method_l.Location = new Point(208, 9);
            this.pay_method_l.Name = "pay_method_l";
            this.pay_method_l.Size = new Size(74, 13);
            this.pay_method_l.TabIndex = 76;
            this.pay_method_l.Text = "طريقة التسديد";
            // 
            // byTotal
            // 
            this.byTotal.AutoSize = true;
            this.byTotal.Checked = true;
            this.byTotal.Location = new Point(1, 5);
            this.byTotal.Name = "byTotal";
            this.byTotal.RightToLeft = RightToLeft.Yes;
            this.byTotal.Size = new Size(102, 17);
            this.byTotal.TabIndex = 21;
            this.byTotal.TabStop = true;
            this.byTotal.Text = "باجمالى الحساب";
            this.byTotal.UseVisualStyleBackColor = true;
            // 
            // cust_group_panel
            // 
            this.cust_group_panel.Controls.Add(this.custgroup_label);
            this.cust_group_panel.Controls.Add(this.cust_groupid);
            this.cust_group_panel.Controls.Add(this.cust_group);
            this.cust_group_panel.Location = new Point(3, 263);
            this.cust_group_panel.Name = "cust_group_panel";
            this.cust_group_panel.Size = new Size(310, 32);
            this.cust_group_panel.TabIndex = 75;
            // 
            // custgroup_label
            // 
            this.custgroup_label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.custgroup_label.AutoSize = true;
            this.custgroup_label.BackColor = Color.Transparent;
            this.custgroup_label.ImeMode = ImeMode.NoControl;
            this.custgroup_label.Location = new Point(257, 5);
            this.custgroup_label.Name = "custgroup_label";
            this.custgroup_label.Size = new Size(52, 13);
            this.custgroup_label.TabIndex = 74;
            this.custgroup_label.Text = "المجموعة";
            // 
            // cust_groupid
            // 
            this.cust_groupid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cust_groupid.FormattingEnabled = true;
            this.cust_groupid.Location = new Point(0, 2);
            this.cust_groupid.Name = "cust_groupid";
            this.cust_groupid.RightToLeft = RightToLeft.Yes;
            this.cust_groupid.Size = new Size(10, 21);
            this.cust_groupid.TabIndex = 72;
            this.cust_groupid.Visible = false;
            this.cust_groupid.SelectedIndexChanged += new EventHandler(this.cust_groupid_SelectedIndexChanged);
            // 
            // cust_group
            // 
            this.cust_group.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cust_group.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cust_group.FormattingEnabled = true;
            this.cust_group.Location = new Point(0, 3);
            this.cust_group.Name = "cust_group";
            this.cust_group.RightToLeft = RightToLeft.Yes;
            this.cust_group.Size = new Size(257, 21);
            this.cust_group.TabIndex = 73;
            this.cust_group.SelectedIndexChanged += new EventHandler(this.cust_group_SelectedIndexChanged);
            // 
            // notes
            // 
            this.notes.BackColor = Color.White;
            this.notes.Location = new Point(4, 195);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new Size(258, 53);
            this.notes.TabIndex = 6;
            this.notes.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(262, 195);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "ملاحظات";
            // 
            // email
            // 
            this.email.BackColor = Color.White;
            this.email.Location = new Point(4, 163);
            this.email.Name = "email";
            this.email.Size = new Size(257, 20);
            this.email.TabIndex = 5;
            this.email.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(267, 170);
            this.label7.Name = "label7";
            this.label7.Size = new Size(35, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "E-Mail";
            // 
            // address
            // 
            this.address.BackColor = Color.White;
            this.address.Location = new Point(4, 136);
            this.address.Name = "address";
            this.address.Size = new Size(257, 20);
            this.address.TabIndex = 4;
            this.address.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(267, 139);
            this.label6.Name = "label6";
            this.label6.Size = new Size(38, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "العنوان";
            // 
            // fax
            // 
            this.fax.BackColor = Color.White;
            this.fax.Location = new Point(4, 107);
            this.fax.Name = "fax";
            this.fax.Size = new Size(257, 20);
            this.fax.TabIndex = 3;
            this.fax.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(267, 114);
            this.label5.Name = "label5";
            this.label5.Size = new Size(34, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "فاكس";
            // 
            // mobile
            // 
            this.mobile.BackColor = Color.White;
            this.mobile.Location = new Point(4, 81);
            this.mobile.Name = "mobile";
            this.mobile.Size = new Size(257, 20);
            this.mobile.TabIndex = 2;
            this.mobile.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(269, 84);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "موبايل";
            // 
            // tel
            // 
            this.tel.BackColor = Color.White;
            this.tel.Location = new Point(3, 54);
            this.tel.Name = "tel";
            this.tel.Size = new Size(258, 20);
            this.tel.TabIndex = 1;
            this.tel.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(269, 57);
            this.label3.Name = "label3";
            this.label3.Size = new Size(36, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "تليفون";
            // 
            // name
            // 
            this.name.BackColor = Color.White;
            this.name.Location = new Point(3, 29);
            this.name.Name = "name";
            this.name.Size = new Size(258, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(267, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(42, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الاســم";
            // 
            // code
            // 
            this.code.BackColor = Color.White;
            this.code.Location = new Point(3, 3);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new Size(258, 20);
            this.code.TabIndex = 6;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(269, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.title.ForeColor = Color.FromArgb(0, 0, 192);
            this.title.Location = new Point(82, 9);
            this.title.Name = "title";
            this.title.Size = new Size(166, 37);
            this.title.TabIndex = 3;
            this.title.Text = "CustSupp";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // clos
            // 
            this.clos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.clos.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.clos.Location = new Point(27, 404);
            this.clos.Name = "clos";
            this.clos.Size = new Size(113, 40);
            this.clos.TabIndex = 2;
            this.clos.Text = "خـروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new EventHandler(this.clos_Click);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.button1.Location = new Point(167, 404);
            this.button1.Name = "button1";
            this.button1.Size = new Size(113, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "حــفــظ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // CustSupp_data
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(363, 466);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.clos);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "CustSupp_data";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CustSupp";
            this.TopMost = true;
            this.Load += new EventHandler(this.CustSupp_Load);
            this.Paint += new PaintEventHandler(this.CustSupp_Paint);
            this.KeyDown += new KeyEventHandler(this.CustSupp_KeyDown);
            this.Leave += new EventHandler(this.CustSupp_Leave);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.payment_method.ResumeLayout(false);
            this.payment_method.PerformLayout();
            this.cust_group_panel.ResumeLayout(false);
            this.cust_group_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
