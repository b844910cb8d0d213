/*
 * Shows each customer's opening credit and debit in a grid and lets one row at a time be edited
 * and saved. The form has two states. In nomode the grid and search are usable and the entry panel
 * is locked and cleared. In editmode the entry panel is open, the grid is disabled and search is
 * hidden. Load and each save end in nomode followed by databind, so the grid reloads from
 * customers after every write. The search box and the F3, F4 and Enter keys drive the same methods
 * as the buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Customers' opening balances: the list of customers with the credit and debit of their
    /// opening-balance row (orders, processid 0); a row's edit button loads it, and save writes it
    /// through customers.SaveStartValue.
    /// </summary>
    public partial class CustomersSartValue : Form
    {
        public CustomersSartValue()
        {
            InitializeComponent();
        }

        private void CustomersSartValue_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            nomode();
            databind();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry index -1 and are skipped, and only the edit button column acts.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && dataGridView1.Columns[e.ColumnIndex].Name == "edit")
            {
                customers c = new customers();
                // The id comes from the clicked row's custid_col cell, and the full record is then
                // reloaded through GetcustomerData rather than read from the grid.
                int cod = int.Parse(this.dataGridView1.Rows[e.RowIndex].Cells["custid_col"].Value.ToString());
                customer cust = c.GetcustomerData(cod);
                // When cust.i is set, only a message is shown and the form stays in nomode, so no
                // field is filled.
                if (cust.i)
                    MessageBox.Show("العميل محذوف لا يمكن التعديل");
                else
                {
                    this.editmode();
                    this.code.Text = cust.Custid.ToString();
                    this.name.Text = cust.Custname;
                    this.credit.Text = cust.credit.ToString();
                    this.debit.Text = cust.debit.ToString();
                    // The opening row's own notes, as listed in the grid.
                    this.notes.Text = Convert.ToString(this.dataGridView1.Rows[e.RowIndex].Cells["notes_col"].Value);
                }
            }
        }

        /// <summary>
        /// Clears the grid first, so each call shows a fresh list with no old rows left over.
        /// </summary>
        private void databind(params string[] searchtxt)
        {
            dataGridView1.Rows.Clear();
            customers c = new customers();
            customer[] custs;
            // No argument loads every customer; a search text searches by name or by phone.
            if (searchtxt.Length == 0)
                custs = c.GetAllcustomersStartValue();
            else
                custs = c.SearchcustomersStartValue(searchtxt[0], this.sname.Checked);
            // The five values fill the cells by column position, so their order must match the
            // grid's column order.
            foreach (customer cust in custs)
            {
                this.dataGridView1.Rows.Add(cust.Custid, cust.Custname, cust.credit, cust.debit, cust.notes);
            }
        }

        /// <summary>
        /// The grid is disabled so that another row can't be picked while one is being edited.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            dataGridView1.Enabled = false;
            this.searching.Visible = false;
        }

        /// <summary>
        /// Undoes editmode and clears every entry field, so a cancelled edit leaves nothing behind
        /// for the next one.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            panel2.Enabled = false;
            code.Text = "Auto";
            name.ResetText();
            credit.ResetText();
            debit.ResetText();
            notes.ResetText();
            this.searching.Visible = true;
        }

        private void save_Click(object sender, EventArgs e)
        {
            this.saves();
        }

        /// <summary>
        /// The save button and F4 work only in edit mode, which is entered only from the grid's
        /// edit button, so code holds a customer id here and not "Auto".
        /// </summary>
        private void saves()
        {
            customer c = new customer();
            c.Custid = int.Parse(this.code.Text.ToString());
            // TryParse sets the value to 0 when the text is not a number, so an empty box saves as
            // 0; for example, credit "150.5" and debit "" are saved as 150.5 and 0.
            double.TryParse(this.credit.Text.ToString(), out c.credit);
            double.TryParse(this.debit.Text.ToString(), out c.debit);
            c.notes = this.notes.Text.ToString();
            customers custs = new customers();
            custs.SaveStartValue(c);
            // The form returns to browse state before the grid is refilled with the saved values.
            nomode();
            databind();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.nomode();
        }

        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            // Exactly one argument is always passed, so an empty box goes to
            // SearchcustomersStartValue with an empty string, not to GetAllcustomersStartValue.
            this.databind(this.searchtext.Text);
        }

        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In phone mode only digits and Backspace can be typed.
            if (this.stel.Checked)
            {
                // Handled = true drops the key before it reaches the box, which keeps letters out
                // of a phone search.
                if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        private void sname_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the box when the search mode changes keeps name text out of a phone search;
            // if the text actually changes, TextChanged rebinds the grid.
            this.searchtext.ResetText();
        }

        private void CustomersSartValue_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally; for example, a 1000-pixel form and an 830-pixel panel
            // give Left = 85. Invalidate repaints the gradient at the new size.
            this.panel1.Left = (this.Width - this.panel1.Width) / 2;
            this.Invalidate();
        }

        private void CustomersSartValue_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 and F4 act only while their buttons are visible, so they do nothing outside edit
            // mode. Enter is compared as KeyData text, so Shift+Enter reads "Enter, Shift" and is
            // not turned into Tab.
            if (e.KeyCode == Keys.F3)
            {
                if (this.cancel.Visible)
                    this.nomode();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (this.save.Visible)
                    this.saves();
            }
            else if (e.KeyData.ToString() == Keys.Enter.ToString())
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Limits the box to a number with at most two decimal places, judging each new key against
        /// the text already in the box.
        /// </summary>
        private void debit_KeyPress(object sender, KeyPressEventArgs e)
        {
            string numeric = ((TextBox)sender).Text.ToString();
            // i is the position of the last '.', or -1 if there is none. With "12.34", i = 2 = 5 -
            // 3, so every key except Backspace is refused. With "123", i = -1 is not 0, so typing
            // goes on.
            int i = numeric.LastIndexOf('.');
            // One decimal point at most and at most two digits after it.
            if (((i == numeric.Length - 3) && (numeric.Length > 2)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
            else
            {
                // A second '.' is dropped, while the first one falls through with Handled still
                // false and is accepted.
                if (e.KeyChar.ToString() == ".")
                {
                    foreach (Char c in numeric)
                        if (c.ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                }
                else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        private void CustomersSartValue_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting is ignored, which leaves the background unpainted
            // instead of raising an error.
            try
            {
                // The brush runs from the bottom edge to the top. Its Red start and end colours
                // are replaced by InterpolationColors.
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // ColorBlend positions must begin at 0 and end at 1.
                cb.Positions = new float[] { 0, 0, 1f };
                lgb.InterpolationColors = cb;
                e.Graphics.FillRectangle(lgb, this.ClientRectangle);
                lgb.Dispose();
            }
            catch
            {
            }
        }
    }
}
