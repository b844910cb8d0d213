/*
 * Paired combo boxes hold names and hidden ids in the same order, and SelectedIndexChanged
 * handlers keep each pair on the same index. Load locks the editor through nomode and then selects
 * the filter's first entry, which in turn calls databind to fill the grid. editmode and nomode
 * switch between browsing and editing by toggling the buttons, the grid and panel2. saves checks
 * the name and department, builds a group and calls AGroup; only when that returns true does it
 * call SendGroup, return to browsing and refresh the grid. Grid clicks on edit or del fetch the
 * group again by its code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات المجموعات: list (all or one department's), add, edit and delete the item groups
    /// (groups) with their department and the colours the cashier screens paint the group's
    /// button and its items' buttons with; car models in the cars edition. A group that items use
    /// is only hidden by DeleteGroup and can be restored from the same button.
    /// </summary>
    public partial class groupsdata : Form
    {
        public groupsdata()
        {
            InitializeComponent();
            // مجموعة, or موديل in the cars edition
            Text = "بيانات ال" + Sale_Stock.Group_string;
            title.Text = Text;
            label2.Text = "اسم ال" + Sale_Stock.Group_string;
            groupname.HeaderText = Sale_Stock.Group_string;
            label3.Text = Sale_Stock.Depart_string;
            label6.Text = Sale_Stock.Depart_string;
            depart_col.HeaderText = Sale_Stock.Depart_string;
            // The filter's first entry, 0, lists every group (GetDepartAllGroups).
            sdepart.Items.Add("الكل");
            sdepartid.Items.Add(0);
            // The edit pair gets only real departments, while the filter pair gets them after the
            // 0 entry, so the same department sits one index lower in depart than in sdepart; code
            // that moves between them matches on ids through IndexOf.
            departs dd = new departs();
            foreach (Department d in dd.GetDeparts(true))
            {
                depart.Items.Add(d.departname);
                departid.Items.Add(d.departid);
                sdepart.Items.Add(d.departname);
                sdepartid.Items.Add(d.departid);
            }
            // Where groups stand apart from departments, a group has no department (0).
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                // searching is hidden too, since a department filter means nothing when every
                // group has department 0.
                depart.Visible = false;
                label3.Visible = false;
                depart_col.Visible = false;
                searching.Visible = false;
            }
        }
        private void groupsdata_Load(object sender, EventArgs e)
        {
            // nomode runs first so the form opens with the editor disabled and code showing Auto.
            nomode();
            // Selecting "all" fills the grid through sdepartid_SelectedIndexChanged.
            sdepart.SelectedIndex = 0;
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            dataGridView1.Rows.Clear();
            // With no filter selected yet, 0 is used and every group is listed.
            int x = sdepartid.SelectedIndex == -1 ? 0 : (int)sdepartid.SelectedItem;
            groups gg = new groups();
            group[] list = gg.GetDepartAllGroups(x);
            // Rows were cleared above, so Rows[i] is always the row just added for list[i].
            for (int i = 0; i < list.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["groupcode"].Value = list[i].groupcode;
                dataGridView1.Rows[i].Cells["groupname"].Value = list[i].groupname;
                dataGridView1.Rows[i].Cells["depart_col"].Value = list[i].departname;
                // Colours are stored as ARGB ints; Color.White round-trips as -1.
                dataGridView1.Rows[i].Cells["groupcolor_col"].Style.BackColor = Color.FromArgb(list[i].groupcolor);
                dataGridView1.Rows[i].Cells["butoncolor_col"].Style.BackColor = Color.FromArgb(list[i].butoncolor);
                // Rows whose i is set turn silver and get a restore tooltip on the del cell.
                if (list[i].i)
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "استعادة\nمحذوفة سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 and have no group code to read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["groupcode"].Value.ToString());
            groups gg = new groups();
            if (column == "edit")
            {
                // The group is read from storage again rather than from the grid, so the i check
                // sees its current state.
                group g = gg.GetGroup(id);
                if (g.i)
                    MessageBox.Show("ال" + Sale_Stock.Group_string + " محذوفة لا يمكن التعديل");
                else
                {
                    editmode();
                    code.Text = g.groupcode.ToString();
                    name.Text = g.groupname;
                    // This runs after editmode, which may already have picked the filter's
                    // department, so the group's own department wins. An id missing from the list
                    // gives -1 and leaves no department selected.
                    departid.SelectedIndex = departid.Items.IndexOf(g.departid);
                    groupcolor.BackColor = Color.FromArgb(g.groupcolor);
                    butoncolor.BackColor = Color.FromArgb(g.butoncolor);
                }
            }
            else if (column == "del")
            {
                // The same del cell deletes or restores depending on the stored flag, and the grid
                // is rebuilt after either action.
                if (!gg.GetGroup(id).i)
                {
                    if (MessageBox.Show("هل تريد حذف ال" + Sale_Stock.Group_string, "حــذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        gg.DeleteGroup(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة ال" + Sale_Stock.Group_string, "استعادة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        gg.UndoDeleteGroup(id);
                        databind();
                    }
                }
            }
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            // The grid and the filter are locked while editing, so another row or department can't
            // be picked halfway through an edit.
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            searching.Enabled = false;
            // A new group goes to the department picked in the filter.
            if (sdepartid.SelectedIndex > 0)
                departid.SelectedIndex = departid.Items.IndexOf(sdepartid.SelectedItem);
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
            // Auto marks a new group; saves then leaves groupcode at its default.
            code.Text = "Auto";
            name.ResetText();
            // Clearing departid also clears depart through the sync handler.
            departid.SelectedIndex = -1;
            groupcolor.BackColor = Color.White;
            butoncolor.BackColor = Color.White;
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
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم ال" + Sale_Stock.Group_string);
                name.Focus();
                return;
            }
            bool separated = Versions.ProgramVersion.groups_Separated_from_Departs;
            // A department is required only when groups are tied to departments; otherwise 0 is
            // stored.
            if (!separated && departid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر ال" + Sale_Stock.Depart_string);
                depart.Focus();
                return;
            }
            group g = new group();
            if (code.Text != "Auto")
                g.groupcode = int.Parse(code.Text);
            g.groupname = name.Text.Trim();
            g.departid = separated ? 0 : (int)departid.SelectedItem;
            g.groupcolor = groupcolor.BackColor.ToArgb();
            g.butoncolor = butoncolor.BackColor.ToArgb();
            groups gg = new groups();
            // When AGroup returns false, the form stays in edit mode with the values kept so the
            // name can be changed.
            if (gg.AGroup(g))
            {
                gg.SendGroup(g);
                // nomode resets the fields only after SendGroup has used g, then databind shows
                // the result.
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("الاسم مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void pickcolor(Button b)
        {
            ColorDialog cd = new ColorDialog();
            // The dialog opens on the button's current colour, and Cancel leaves it unchanged.
            cd.Color = b.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
                b.BackColor = cd.Color;
        }
        private void groupcolor_Click(object sender, EventArgs e)
        {
            pickcolor(groupcolor);
        }
        private void butoncolor_Click(object sender, EventArgs e)
        {
            pickcolor(butoncolor);
        }
        // Each visible name list and its hidden id list are filled in the same order.
        private void depart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each handler copies the index to its partner. The partner's event then copies the
            // same index back, and because that index is already selected no further event fires.
            departid.SelectedIndex = depart.SelectedIndex;
        }
        private void departid_SelectedIndexChanged(object sender, EventArgs e)
        {
            depart.SelectedIndex = departid.SelectedIndex;
        }
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepart.SelectedIndex = sdepartid.SelectedIndex;
            // Every filter change, including the one at load, rebuilds the grid here.
            databind();
        }
        private void groupsdata_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key acts only while its button is visible, so shortcuts follow the same mode as
            // the buttons.
            if (e.KeyCode == Keys.F2 && add.Visible) { editmode(); name.Focus(); }
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void groupsdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally: with Width 1000 and a panel width of 400, Left becomes
            // 300. Invalidate repaints the gradient at the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void groupsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The red colours are replaced by InterpolationColors below. The gradient runs
                // from the bottom edge (position 0) to the top (position 1).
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
