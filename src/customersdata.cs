/*
 * Shows customers in a grid and lets the user add, edit, hide, restore or permanently delete them.
 * On load it fills the visible group list and the hidden group-id list with the same groups, hides
 * features turned off by version flags, then enters browse mode and fills the grid. The form
 * toggles between two states: nomode (grid active, entry panel disabled and cleared) and editmode
 * (panel enabled, grid disabled, save and cancel shown). Adding or clicking edit enters editmode;
 * saving or cancelling returns to nomode and reloads the grid. Function keys F2, F3 and F4 act
 * only when the matching button is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات العملاء
    /// </summary>
    public partial class customersdata : Form
    {
        public customersdata()
        {
            InitializeComponent();
        }
        private void customersdata_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            #region متغيرة النسخة
            //Begin 3.8.8
            cust_group[] cgs;
            // Both combo boxes are filled in the same order, so an index in cust_group and the
            // same index in cust_groupid refer to one group; the two SelectedIndexChanged handlers
            // rely on this pairing.
            cust_groups cgss = new cust_groups();
            cgs = cgss.GetAllcust_groups( );
            foreach (cust_group cg in cgs)
            {
                cust_group.Items.Add(cg.cust_groupname);
                cust_groupid.Items.Add(cg.cust_groupid);
            }
            //End
            //Begin 4.1
            if (Versions.ProgramVersion.cust_payByBill == false)
            {
                pay_method_l.Visible = false;
                payment_method.Visible = false;
                Column2.Visible = false;
            }
            //End
            #region if(!Versions.ProgramVersion.cust_groups)
            if (!Versions.ProgramVersion.cust_groups)//Begin 4.7.0
            {
                cust_group.Visible = false;
                custgroup_label.Visible = false;
                Column3.Visible = false;
            }
            //End 4.7.0
            #endregion
            #endregion
            nomode();
            databind();
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Edit Button
            // RowIndex -1 is the header row and is ignored; columns 10 and 11 are the edit and del
            // button columns in the order the grid defines them.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 10)
                {
                    customers cust = new customers();
                    // Cell 0 holds Custid as written by databind, so parsing it gives the key for
                    // Getcustomer.
                    int x = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());

                    customer cu = cust.Getcustomer(x);
                    // When the customer's i flag is set, editing is refused. Otherwise editmode
                    // runs before the fields are filled, so the group id set on the following
                    // lines replaces the "0" that editmode may write.
                    if (cu.i == true)
                         MessageBox.Show("العميل محذوف لا يمكن التعديل");
                    else
                    {
                        editmode();
                        code.Text = cu.Custid.ToString();
                        name.Text = cu.Custname.ToString();
                        tel.Text = cu.tel.ToString();
                        mobile.Text = cu.mobile.ToString();
                        fax.Text = cu.fax.ToString();
                        address.Text = cu.address.ToString();
                        email.Text = cu.email.ToString();
                        //Begin 3.8.8
                        notes.Text = cu.notes;
                        byBill.Checked = cu.ByBill_Payment;
                        byTotal.Checked = !cu.ByBill_Payment;
                        //Begin 4.4.0
                        payment_method.Enabled = cu.ByBill_Payment;
                        //End 4.4.0
                        cust_groupid.Text = cu.cust_groupid.ToString();
                        //End
                        //Begin 4.4.0
                        if (!cu.ByBill_Payment)
                        {
                            //عملاء طرق الدفع 
                            custcashes ccs = new custcashes();

                            // The switch is re-enabled when there are no unpaid bills, or exactly
                            // one whose value is "0". For example, ["0"] enables it, while ["12"]
                            // or ["3","5"] leaves it disabled.
                            int bsCount = ccs.GetUnpaidBills(cu.Custid).Length;
                            if (bsCount < 2)
                            {
                                if (bsCount == 1)
                                {
                                    if (ccs.GetUnpaidBills(cu.Custid)[0] == "0")
                                        payment_method.Enabled = true;
                                }
                                else
                                    payment_method.Enabled = true;
                            }
                        }
                        //End 4.4.0
                    }
                }
                #endregion
                #region Delete Button
                else if (e.ColumnIndex == 11)
                {
                    customers cust = new customers();
                    int custid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    customer cu = cust.Getcustomer(custid);
                    // A nonzero Fcredit or Fdebit blocks every delete path, so the method returns
                    // before the delete options are considered.
                    if (cu.Fcredit != 0 || cu.Fdebit != 0)
                    {
                        MessageBox.Show("يجب انهاء حساب العميل أولاً");
                        return;
                    }
                    // DeletableCustomer chooses between a permanent delete and hiding or restoring
                    // the customer, depending on the i flag. Each path asks for confirmation and
                    // reloads the grid only on Yes.
                    if (cust.DeletableCustomer(custid))
                    {
                        DialogResult dialogResult = MessageBox.Show(" هل تريد حذف العميل نهائياً", "حــذف العميل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            cust.DeletecustomerFinally(custid);
                            databind();
                        }
                    }
                    else
                    {
                        if (!cu.i)
                        {
                            DialogResult dialogResult = MessageBox.Show("هل تريد اخـفاء العميل", "اخـفاء العميل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                cust.Deletecustomer(custid);
                                databind();
                            }
                        }
                        else
                        {
                            DialogResult dialogResult = MessageBox.Show("هل تريد استعادة العميل", "استعادة العميل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                cust.UndoDeletecustomer(custid);
                                databind();
                            }
                        }
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// With no argument, all customers are loaded. With an argument, its first element is the
        /// search text, and sname.Checked selects a name search instead of a phone search. Rows are
        /// cleared and added in order, so grid row x matches custs[x].
        /// </summary>
        private void databind(params string[] searchtxt)
        {
            dataGridView1.Rows.Clear();
            customer[] custs;
            customers cust = new customers();
            if (searchtxt.Length == 0)
                custs = cust.Getcustomers();
            else
                custs = cust.Search_customers(searchtxt[0], (sname.Checked == true) ? true : false);

            for (int x = 0; x < custs.Length; x++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[x].Cells[0].Value = custs[x].Custid;
                dataGridView1.Rows[x].Cells[1].Value = custs[x].Custname;
                dataGridView1.Rows[x].Cells[2].Value = custs[x].tel;
                dataGridView1.Rows[x].Cells[3].Value = custs[x].mobile;
                dataGridView1.Rows[x].Cells[4].Value = custs[x].fax;
                dataGridView1.Rows[x].Cells[5].Value = custs[x].address;
                dataGridView1.Rows[x].Cells[6].Value = custs[x].email;
                //Begin 3.8.8
                if (custs[x].ByBill_Payment)
                    dataGridView1.Rows[x].Cells[7].Value = byBill.Text;
                else
                    dataGridView1.Rows[x].Cells[7].Value = byTotal.Text;
                dataGridView1.Rows[x].Cells[9].Value = custs[x].notes;
                // The group name is looked up through the combos: setting the id text selects the
                // matching id, the sync handler selects the same index in cust_group, and its Text
                // is then read. Cell 8 is filled after cell 9 because of this step.
                cust_groupid.Text = custs[x].cust_groupid.ToString();
                dataGridView1.Rows[x].Cells[8].Value = cust_group.Text.ToString();
                //End
                //Begin 4.6.2
                if (custs[x].i)
                {
                    // Rows with the i flag get a silver background and a tooltip on their del
                    // cell. Other rows get white and an empty tooltip.
                    dataGridView1.Rows[x].Cells[11].ToolTipText = "استعادة" + "\nهذا العميل محذوف سابقا";
                    dataGridView1.Rows[x].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[x].Cells[11].ToolTipText = "";
                    dataGridView1.Rows[x].DefaultCellStyle.BackColor = Color.White;
                }
                //End 4.6.2
            }
            // Clears the selection left behind by the lookup of the last row's group, so the entry
            // panel does not show a group; the sync handler clears cust_group as well.
            cust_groupid.SelectedIndex = -1;
        }
        /// <summary>
        /// Disabling the grid prevents clicks on other rows while a record is open. Hiding add and
        /// search leaves save and cancel as the only ways out of this mode.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            canc.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
            ad.Visible = false;
            add.Visible = false;
            searching.Visible = false;
            // When customer groups are switched off, the hidden id selector is given "0" as its
            // text.
            if (!Versions.ProgramVersion.cust_groups)
                cust_groupid.Text = "0";
        }
        /// <summary>
        /// Sets code to "Auto", which saves treats as a new customer with Custid 0. Also restores
        /// the defaults: by-total checked and the payment panel enabled.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            ad.Visible = true;
            panel2.Enabled = false;
            code.Text = "Auto";
            name.ResetText();
            tel.ResetText();
            mobile.ResetText();
            fax.ResetText();
            address.ResetText();
            cust_groupid.SelectedIndex = -1;
            email.ResetText();
            searching.Visible = true;
            //Begin 3.8.8
            notes.ResetText();
            byTotal.Checked = true;
            payment_method.Enabled = true;
            //End
        }
        private void add_Click(object sender, EventArgs e)
        {
            new_cust();
        }
        /// <summary>
        /// A custs_count of 0 means no count limit. In demo mode, adding is blocked once 10
        /// customers exist. For example, with custs_count 5 and 5 stored customers, the message is
        /// shown and editmode is not entered.
        /// </summary>
        private void new_cust()
        {
            customers cust = new customers();
            //Begin 3.8.8
            if (
                (Versions.ProgramVersion.custs_count != 0 &&
                cust.custsCount() >= Versions.ProgramVersion.custs_count) ||
                (Versions.ProgramVersion.demo && !(cust.custsCount() < 10)))
            {
                MessageBox.Show("لقد اكتمل عدد العملاء المضاف إلى الحد الاقصى فى هذا الاصدار" + "\n" +
                    "يرجى الاتصال بخدمة العملاء لاضافة المزيد من العملاء");
            }
            else
            {
                editmode();
            }
            //End
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Checks run in this order: a non-empty name, then a selected group id; each failure
        /// focuses the offending control. A name that is only spaces passes the check and is then
        /// trimmed to empty.
        /// </summary>
        private void saves()
        {
            if (name.Text != "")
            {
                //Begin 3.8.8
                if (cust_groupid.SelectedIndex != -1)
                {
                    //End
                    customer cu = new customer();

                    if (code.Text == "Auto")
                    {
                        cu.Custid = 0;
                    }
                    else
                    {
                        cu.Custid = int.Parse(code.Text.ToString());
                    }

                    cu.Custname = name.Text.Trim();
                    cu.tel = tel.Text.ToString();
                    cu.mobile = mobile.Text.ToString();
                    cu.fax = fax.Text.ToString();
                    cu.address = address.Text.ToString();
                    cu.email = email.Text.ToString();
                    //Begin 3.8.8
                    cu.notes = notes.Text.ToString();
                    cu.ByBill_Payment = byBill.Checked;
                    // The group id is parsed from the text of the selected cust_groupid item,
                    // which holds the numeric id added on load.
                    cu.cust_groupid = int.Parse(cust_groupid.Text.ToString());
                    //End
                    customers cust = new customers();
                    // ACustomer returning false is treated as a duplicate name. On success the
                    // record is sent, the form returns to browse mode and the grid is reloaded.
                    if (cust.ACustomer(cu))
                    {
                        cust.Sendcustomer(cu);
                        nomode();
                        databind();
                    }
                    else
                    {
                        MessageBox.Show("اسم العميل مكرر");
                        name.Focus();
                    }
                }
                else//Begin 3.8.8
                {
                    MessageBox.Show("اختر مجموعة");
                    cust_group.Focus();
                }
                //End
            }
            else
            {
                MessageBox.Show("ادخل اسم العميل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        /// <summary>
        /// Wired to tel and mobile. Only digits and backspace (char 8) pass; every other key is
        /// marked handled and so never reaches the text box.
        /// </summary>
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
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
            // Runs on every change, including clearing the box. Empty text still passes one
            // element, so Search_customers is called with "" instead of Getcustomers.
            databind(searchtext.Text);
        }
        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering applies only to the phone search mode; name searches accept any key.
            if (stel.Checked)
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        private void sname_CheckedChanged(object sender, EventArgs e)
        {
            // Checking stel unchecks sname, so this runs on either switch. Clearing the text
            // raises TextChanged, which re-runs databind with an empty search.
            searchtext.ResetText();
        }
        private void supplierssdata_Resize(object sender, EventArgs e)
        {
            // Centres the panel and the title horizontally. Invalidate then repaints the gradient
            // at the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            this.title.Left = (Width - this.title.Width) / 2;

            Invalidate();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. KeyData
        /// includes modifiers, so only Enter pressed alone matches the string comparison and is
        /// turned into a Tab.
        /// </summary>
        private void suppliersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (add.Visible == true)
                {
                    new_cust();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible == true)
                {
                    nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible == true)
                {
                    saves();
                }
            }
            else if (e.KeyData.ToString() == Keys.Enter.ToString())
            {
                SendKeys.Send("{tab}");
            }
        }
        private void customersdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float j = 0.0f;
                float step = 0.0f;

                System.Drawing.Drawing2D.LinearGradientBrush paintBrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                        new Point(0, this.ClientSize.Height),
                        new Point(0, 0),
                        Color.Red,
                        Color.Red);
                System.Drawing.Drawing2D.ColorBlend cblend =
                    new System.Drawing.Drawing2D.ColorBlend();
                // The brush runs from the bottom edge (position 0) to the top (position 1). With j
                // at 0, color1 and color2 both sit at the bottom, so the visible blend goes from
                // color2 at the bottom to color3 at the top.
                cblend.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cblend.Positions = new float[3] { 0.0f, j, 1.0f };
                paintBrush.InterpolationColors = cblend;
                e.Graphics.FillRectangle(paintBrush, this.ClientRectangle);
                paintBrush.Dispose();
                j = j + step;
                if (j > 1.0f || j < 0.0f) step = -step;
            }
            catch { }
        }
        //Begin 3.8.8
        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each handler copies its index to the other combo. Setting an index that is already
            // selected raises no event, so the pair does not loop.
            cust_groupid.SelectedIndex = cust_group.SelectedIndex;
        }
        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }
        //End
    }
}
