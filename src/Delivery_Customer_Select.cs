/*
 * Lets the user pick one delivery customer in a modal dialog and leaves that customer's id in the
 * static custid for the caller to read after the form closes. Branch and area lists are held as
 * index-aligned pairs of combo boxes: visible names and hidden ids. databind passes the hidden
 * ids, the search text and the chosen mode to Delivry_Customers.SearchCustomers and binds the
 * first result table to the grid. Several grid handlers keep eraw pointing at the row that
 * End_Select will read. custid stays 0 when the dialog is cancelled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sales_Stocks
{
    public partial class Delivery_Customer_Select : Form
    {
        /// <summary>
        /// Index of the grid row End_Select reads the customer code from. CellClick, CellEnter and
        /// Sorted keep it in step with the current row.
        /// </summary>
        int eraw = 0;
        /// <summary>
        /// Static, so the caller can read it after the form is closed. Each constructor resets it
        /// to 0.
        /// </summary>
        public static int custid;
        /// <summary>
        /// Passing any argument, true or false, switches the search to name mode; with none, the
        /// phone option checked in the designer stays. Checking custname also fires
        /// custname_CheckedChanged, which turns automatic search off.
        /// </summary>
        public Delivery_Customer_Select(params bool [] cust_name)
        {
            InitializeComponent();
            dataGridView1.Sorted += new EventHandler(dataGridView1_Sorted);
            // The designer hides the select and cancel buttons; this shows them.
            editmode();
            custid = 0;
            if (cust_name.Length != 0)
            {
                custname.Checked = true;

            }
           
        }

        private void customersdata_Load(object sender, EventArgs e)
        {

            // sbranchname and sbranchid stay parallel: item n of the names matches item n of the
            // ids. Index 0 is the all-branches entry with id "0", which databind sends as branch
            // 0.
            sbranchid.Items.Clear();
            sbranchname.Items.Clear();

            sbranchname.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add("0");

            barnchs br = new barnchs();
            Branch[] brs = br.GetBranchs();
            foreach (Branch b in brs)
            {
                sbranchname.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            // This fires sbranchname_SelectedIndexChanged, which moves sbranchid to index 0 and so
            // fills the area lists with only the all-areas entry.
            sbranchname.SelectedIndex = 0;

        }

        private void editmode()
        {
            save.Visible = true;
            cancel.Visible = true;
        }

        private void nomode()
        {
            Close();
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
            // With no row selected, the first attempt shows the warning label and beeps. An
            // attempt while the label is visible hides this form and opens Delivery_Customer_Data
            // with the search text and whether phone mode is on.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                if (label1.Visible == true)
                {

                    this.Visible = false;
                    Delivery_Customer_Data CD = new Delivery_Customer_Data(searchtext.Text.ToString(), custtel.Checked);
                    // ShowDialog blocks until that form closes; its static custid is then copied
                    // as the result.
                    CD.ShowDialog();
                    custid = Delivery_Customer_Data.custid;
                    Close();


                }
                else
                {
                    label1.Visible = true;
                    System.Console.Beep();
                }
            }
            else
            {
                // The row comes from eraw, not from SelectedRows, so eraw must match the
                // highlighted row. The custcode column is bound to the custid field.
                int i = int.Parse(dataGridView1.Rows[eraw].Cells["custcode"].Value.ToString());

                custid = i;

                Close();
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Accepts only digits and backspace (char 8); any other key is marked handled so the
            // text box ignores it.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void customersdata_Resize(object sender, EventArgs e)
        {
            // Centres the search panel and the title horizontally. Invalidate repaints the
            // gradient for the new size.
            searching.Left = (this.Width - searching.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();


        }

        private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
        {
            //brush
            try
            {
                float f = 0f;
                float df = 0.00f;



                // The gradient runs from the bottom edge to the top. The Red/Red pair is replaced
                // by InterpolationColors, which uses the three cashier colors from Sale_Stock. Any
                // exception while painting is swallowed.
                LinearGradientBrush bgb =
                    new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0),
                    Color.Red, Color.Red);

                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                cb.Positions = new float[] { 0, f, 1 };

                bgb.InterpolationColors = cb;
                e.Graphics.FillRectangle(bgb, this.ClientRectangle);
                bgb.Dispose();

                f += df;
                if (f > 1f || f < 0)
                    df = -df;


            }
            catch { }


        }

        private void from_out_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form whatever control has focus. F1 selects
        /// phone mode, F2 name mode, F4 selects a customer and F8 closes.
        /// </summary>
        private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                custtel.Checked = true;
                searchtext.Focus();
            }
            else
                if (e.KeyCode == Keys.F2)
                {
                    custname.Checked = true;
                    searchtext.Focus();
                }

                else
                    if (e.KeyCode == Keys.F4)
                    {
                        End_Select();

                    }
                    else
                        if (e.KeyCode == Keys.F8)
                        {
                            Close();
                        }

                        else
                            if (e.KeyData.ToString() == Keys.Return.ToString())
                            {

                                // Enter in the search box moves into the grid when it has rows,
                                // otherwise it runs a search. Enter in the grid selects; anywhere
                                // else it acts as Tab.
                                if (searchtext.Focused)
                                {
                                    if (dataGridView1.RowCount > 0)
                                        dataGridView1.Focus();
                                    else
                                        databind();
                                }
                                else
                                    if (dataGridView1.Focused)
                                    {
                                        End_Select();
                                    }

                                    else
                                        SendKeys.Send("{tab}");

                            }

        }
        
        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            // In phone mode the automatic search waits for at least 8 characters: typing a seventh
            // digit does nothing, the eighth searches. Other modes search on every change,
            // including clearing the box.
            if (Autosearch.Checked == true)
            {
                if (custtel.Checked == true)
                    if (searchtext.Text.Length < 8) return;

                databind();
            }
        }


        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
                // Phone and code modes accept digits, backspace (8) and char 22, which Ctrl+V
                // produces, so pasting still works. Name and address modes accept any key.
                if (custtel.Checked == true || byCode.Checked == true)
                {

                    if ((char.IsDigit(e.KeyChar) || e.KeyChar == (char)(8)) || e.KeyChar == 22)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
        }


        private void databind()
        {

            DataSet sds = new DataSet();

            Delivry_Customers c = new Delivry_Customers();

            // The ids come from the hidden combo boxes, which follow the visible name boxes by
            // index; text that does not parse leaves 0.
            int branchId = 0;
            int.TryParse(sbranchid.Text, out branchId);

            int AreaId = 0;
            int.TryParse(areacode.Text, out AreaId);

            // byCode is not passed; when it is the checked option, all three flags are false.
            sds = c.SearchCustomers(searchtext.Text, custname.Checked, addressSearch.Checked, custtel.Checked, branchId, AreaId );

            dataGridView1.DataSource = sds.Tables[0];
            // AllowUserToAddRows is false, so RowCount has no placeholder row and equals the
            // number of results.
            result_Count.Text = dataGridView1.RowCount.ToString();

        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
            // Header clicks give -1, and then the highlighted row is kept.
            if (e.RowIndex != -1)
            {
                eraw = e.RowIndex;
                // A click in the button column selects at once, after eraw has been set to the
                // clicked row.
                if (e.ColumnIndex != -1 && dataGridView1.Columns[e.ColumnIndex].Name == "select")
                {
                    End_Select();
                }
            }
            else
            {
                if (dataGridView1.CurrentRow != null)
                    eraw = dataGridView1.CurrentRow.Index;
            }
           

        }

        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders rows, so the stored index is re-read from the current row.
            if (dataGridView1.CurrentRow != null)
                eraw = dataGridView1.CurrentRow.Index;
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A header position (-1) falls back to row 0.
            if (e.RowIndex != -1)
                eraw = e.RowIndex;
            else
                eraw = 0;
        }

        private void Autosearch_CheckedChanged(object sender, EventArgs e)
        {
            // The manual search button is usable only while automatic search is off.
            if (Autosearch.Checked == true)
            {
                search_btn.Enabled = false;
            }
            else
            {
                search_btn.Enabled = true;
            }
        }

        private void search_btn_Click(object sender, EventArgs e)
        {
                // A manual phone search needs only 5 characters, fewer than the 8 the automatic
                // search waits for.
                if (custtel.Checked == true)
                    if (searchtext.Text.Length < 5) return;

            databind();

        }

        private void sbranchname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden id list on the same index as the visible name.
            sbranchid.SelectedIndex = sbranchname.SelectedIndex;
        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (all branches) and -1 load only the all-areas entry. A real branch loads its
            // areas from GetBranchAllAreas, in parallel name and code lists headed by the
            // all-areas entry with code "0".
            if (sbranchid.SelectedIndex != -1 && sbranchid.SelectedIndex != 0) 
            {
                int branchId = 0;
                int.TryParse(sbranchid.Text, out branchId);

                areaname.Items.Clear();
                areacode.Items.Clear();

                deliveryareas da = new deliveryareas();
                DeliveryArea[] das = da.GetBranchAllAreas(branchId, true);
                                
                areaname.Items.Add("كـل الـمـناطـق");
                areacode.Items.Add("0");

                foreach (DeliveryArea d in das)
                {
                    areaname.Items.Add(d.areaname);
                    areacode.Items.Add(d.Areacode);
                }
                // Fires areaname_SelectedIndexChanged, which moves areacode to the same index.
                areaname.SelectedIndex = 0;
            }
            else
            {
                areaname.Items.Clear();
                areacode.Items.Clear();

                areaname.Items.Add("كـل الـمـناطـق");
                areacode.Items.Add("0");

                areaname.SelectedIndex = 0;
            }
            
        }

        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            areacode.SelectedIndex = areaname.SelectedIndex;
        }

        private void addressSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Address mode hides the three phone columns and shows the area and address columns;
            // other modes reverse this.
            if (addressSearch.Checked)
            {
                this.dataGridView1.Columns["tel1_col"].Visible = false;
                this.dataGridView1.Columns["tel2_col"].Visible = false;
                this.dataGridView1.Columns["tel3_col"].Visible = false;
                this.dataGridView1.Columns["sarea"].Visible = true;
                this.dataGridView1.Columns["saddress_col"].Visible = true;
            }
            else
            {
                this.dataGridView1.Columns["tel1_col"].Visible = true;
                this.dataGridView1.Columns["tel2_col"].Visible = true;
                this.dataGridView1.Columns["tel3_col"].Visible = true;
                this.dataGridView1.Columns["sarea"].Visible = false;
                this.dataGridView1.Columns["saddress_col"].Visible = false;
            }
        }


        private void custname_CheckedChanged(object sender, EventArgs e)
        {
            // Name and code modes turn automatic search off, which through
            // Autosearch_CheckedChanged enables the search button.
            if (custname.Checked) Autosearch.Checked = false;
        }

        private void byCode_CheckedChanged(object sender, EventArgs e)
        {
            if (byCode.Checked) Autosearch.Checked = false;
        }

    }
}
