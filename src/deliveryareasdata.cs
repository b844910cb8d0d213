/*
 * Lists, edits, hides and prints delivery areas for one branch or for all of them. The constructor
 * fills two pairs of combo boxes: a visible list of branch names and a hidden list of branch ids,
 * one pair for the entry panel and one for the filter. Each box in a pair keeps the other's index
 * in step. Load switches the form into browsing mode, then selects the all-branches filter entry,
 * and that selection fills the grid through databind. Grid buttons or the F2 to F4 keys move the
 * form between browsing (nomode) and editing (editmode), and saves sends the entered area through
 * deliveryareas. The code field holds Auto until an existing area is loaded for editing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// مناطق التوصيل: list (per branch, by name, with or without hidden ones), add, edit,
    /// delete and print the delivery areas (deliveryareas) with their delivery charge and time.
    /// An area that delivery addresses use is only hidden, and can be restored from the same
    /// button.
    /// </summary>
    public partial class deliveryareasdata : Form
    {
        /// <summary>
        /// Each branch name and its id are added in the same loop, so in each pair index k of the
        /// name box and index k of the id box refer to the same branch; the filter pair also starts
        /// with the 0 entry.
        /// </summary>
        public deliveryareasdata()
        {
            InitializeComponent();
            // The filter's first entry, 0, lists every branch's areas.
            sbranch.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add(0);
            barnchs br = new barnchs();
            foreach (Branch b in br.GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
                sbranch.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            // With Branchs 0 the branch pickers, their labels and the grid's branch column are
            // hidden, and editmode then selects the first branch itself so saves still gets one.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
                sbranch.Visible = false;
                branch_col.Visible = false;
            }
        }
        private void deliveryareasdata_Load(object sender, EventArgs e)
        {
            // nomode runs before the first fill so the grid is enabled and the entry fields hold
            // their defaults.
            nomode();
            // Selecting "all branches" fills the grid through sbranchid_SelectedIndexChanged.
            sbranch.SelectedIndex = 0;
            WindowState = FormWindowState.Maximized;
        }
        private int filter_branch()
        {
            // Index -1 (nothing picked) and index 0 (the leading 0 entry) both give 0; index 2,
            // for example, gives the id of the second branch loaded.
            return sbranchid.SelectedIndex == -1 ? 0 : (int)sbranchid.SelectedItem;
        }
        private void databind()
        {
            // Rows are cleared and then only appended, so r is always the index of the row just
            // added.
            dataGridView1.Rows.Clear();
            deliveryareas da = new deliveryareas();
            int b = filter_branch();
            // With b 0 the search text goes to GetSearchAreas; with a branch id, every area of
            // that branch is fetched and then filtered below. An empty search text matches every
            // name, because Contains of an empty string is true.
            DeliveryArea[] list = b == 0 ? da.GetSearchAreas(searchtext.Text, showhidden.Checked) : da.GetBranchAllAreas(b, showhidden.Checked);
            int r = 0;
            foreach (DeliveryArea a in list)
            {
                // One branch's list is not searched by the DAL, so the name is matched here.
                if (b != 0 && !a.areaname.Contains(searchtext.Text)) continue;
                dataGridView1.Rows.Add();
                dataGridView1.Rows[r].Cells["areacode_col"].Value = a.Areacode;
                dataGridView1.Rows[r].Cells["areaname_col"].Value = a.areaname;
                dataGridView1.Rows[r].Cells["cost_col"].Value = a.deliveryCost;
                dataGridView1.Rows[r].Cells["time_col"].Value = a.deliveryTimeM;
                dataGridView1.Rows[r].Cells["branch_col"].Value = a.branchname;
                // Areas with i set are shown in silver and their delete button's tooltip offers a
                // restore; every other row gets white and an empty tooltip.
                if (a.i)
                {
                    dataGridView1.Rows[r].Cells["del"].ToolTipText = "استعادة\nهذه المنطقة محذوفة سابقا";
                    dataGridView1.Rows[r].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[r].Cells["del"].ToolTipText = "";
                    dataGridView1.Rows[r].DefaultCellStyle.BackColor = Color.White;
                }
                r++;
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row or the row header give -1 and are ignored. A click
            // on any other cell parses the area code from its row, but only the edit and del
            // columns act on it.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["areacode_col"].Value.ToString());
            deliveryareas da = new deliveryareas();
            if (column == "edit")
            {
                DeliveryArea a = da.GetArea(id);
                if (a.i)
                    MessageBox.Show("المنطقة محذوفة لا يمكن التعديل");
                else
                {
                    // editmode runs before the fields are filled because it may preselect the
                    // filter's branch, and the branch assignment below then replaces it with the
                    // area's own branch. If that id is not in the list, IndexOf gives -1 and saves
                    // will ask for a branch.
                    editmode();
                    code.Text = a.Areacode.ToString();
                    name.Text = a.areaname;
                    deliverycost.Text = a.deliveryCost.ToString();
                    deliverytime.Text = a.deliveryTimeM.ToString();
                    branchid.SelectedIndex = branchid.Items.IndexOf(a.branchid);
                }
            }
            else if (column == "del")
            {
                // The one button restores a hidden area, deletes an area that DeleteAbleArea
                // allows, or otherwise hides it; each path asks first and refreshes the grid only
                // on Yes.
                if (da.GetArea(id).i)
                {
                    if (MessageBox.Show("هل تريد استعادة المنطقة", "استعادة المنطقة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        da.UndoDeleteArea(id);
                        databind();
                    }
                }
                // An area no address uses is removed; one in use is hidden.
                else if (da.DeleteAbleArea(id))
                {
                    if (MessageBox.Show("هل تريد حذف المنطقة نهائياً", "حــذف المنطقة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        da.DeleteArea(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد اخـفاء المنطقة", "اخـفاء المنطقة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        da.HideArea(id);
                        databind();
                    }
                }
            }
        }
        /// <summary>
        /// Disables the grid, disables the filter panel and hides the add button while the entry
        /// panel is open, so only one area is edited at a time; nomode reverses each of these
        /// settings.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            searching.Enabled = false;
            // A new area goes to the branch picked in the filter (or the one branch).
            if (Versions.ProgramVersion.Branchs == 0 && branchid.Items.Count > 0)
                branchid.SelectedIndex = 0;
            else if (sbranchid.SelectedIndex > 0)
                branchid.SelectedIndex = branchid.Items.IndexOf(sbranchid.SelectedItem);
        }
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
            searching.Enabled = true;
            // Auto marks a new area: saves then leaves Areacode unset, while an area loaded for
            // editing carries its code into the saved object.
            code.Text = "Auto";
            name.ResetText();
            deliverycost.Text = "0";
            deliverytime.Text = "0";
            // Setting -1 also clears the visible branch box through branchid_SelectedIndexChanged.
            branchid.SelectedIndex = -1;
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
            name.Focus();
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        private void saves()
        {
            // The name is checked before the branch, so with both missing only the name message
            // appears.
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم المنطقة");
                name.Focus();
                return;
            }
            if (branchid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الفرع");
                branch.Focus();
                return;
            }
            DeliveryArea a = new DeliveryArea();
            if (code.Text != "Auto")
                a.Areacode = int.Parse(code.Text);
            a.areaname = name.Text.Trim();
            // Blank or unreadable charge and time count as 0.
            double.TryParse(deliverycost.Text, out a.deliveryCost);
            double minutes = 0;
            double.TryParse(deliverytime.Text, out minutes);
            // The minutes are truncated to a whole number, so 12.7 becomes 12.
            a.deliveryTimeM = (int)minutes;
            a.branchid = (int)branchid.SelectedItem;
            deliveryareas da = new deliveryareas();
            // When AArea returns false, nothing is sent and the form stays in edit mode with the
            // values still entered.
            if (da.AArea(a))
            {
                da.SendArea(a);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم المنطقة مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void print_Click(object sender, EventArgs e)
        {
            int b = filter_branch();
            // The all-branches filter passes an empty branch name, and any other filter passes the
            // name shown in the filter box.
            new deliveryareas().PrintBranch_Areas(b, showhidden.Checked, b == 0 ? "" : sbranch.Text);
        }
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // digits, one decimal point and backspace (8)
            TextBox t = (TextBox)sender;
            // The point test reads the current text, so after typing 12.5 a second point is
            // refused, and the first point is accepted only while there is none.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8 || (e.KeyChar == '.' && !t.Text.Contains(".")));
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            databind();
        }
        private void showhidden_CheckedChanged(object sender, EventArgs e)
        {
            databind();
        }
        // Each visible name list and its hidden id list are filled in the same order.
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting a box to the index it already has raises no further event, so each pair of
            // handlers stops after one round.
            branchid.SelectedIndex = branch.SelectedIndex;
        }
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            // Only this handler refills the grid, so a choice in the visible filter reaches
            // databind by way of the id box.
            databind();
        }
        private void deliveryareasdata_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form sends these keys here before the focused control gets them,
            // and the Visible checks limit F2 to browsing and F3 and F4 to editing, in line with
            // the buttons on screen.
            if (e.KeyCode == Keys.F2 && add.Visible) { editmode(); name.Focus(); }
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void deliveryareasdata_Resize(object sender, EventArgs e)
        {
            // Centres the top panel: a form width of 1200 and a panel width of 830 give a left
            // edge of 185. Invalidate repaints the background at the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void deliveryareasdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs from the bottom edge to the top, and its colors come from the
                // three Sale_Stock data colors placed at the ColorBlend positions.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0, 0, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
