/*
 * Lets the user list, add, edit, hide and restore customer groups through the cust_groups DAL.
 * Load first puts the form in its idle state (nomode), then fills the grid (databind). The entry
 * panel is editable only between editmode and nomode, and the grid is disabled during that time.
 * The code box holds the edited group's id, or "Auto" for a new group, and save turns it into the
 * id passed to Acust_group and Sendcust_group. After each change the grid is rebuilt from the DAL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Customer groups data: the grid lists the groups (group 0, the default group, is left out),
    /// hidden ones in silver; the panel above adds or edits one.
    /// </summary>
    public partial class cust_groups_data : Form
    {
        public cust_groups_data()
        {
            InitializeComponent();
        }
        private void cust_groups_data_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row -1 and have no code cell to parse.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 name, 2 notes, 3 edit, 4 del.
            int gid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            cust_groups cg = new cust_groups();
            if (e.ColumnIndex == 3)
            {
                // تعديل
                cust_group g = cg.Getcust_group(gid);
                // The i flag marks a hidden group, and editing is refused for it; its del button
                // restores it instead.
                if (g.i)
                {
                    MessageBox.Show("المجموعة محذوفة لايمكن التعديل");
                    return;
                }
                editmode();
                // Putting the real id here makes save send that id instead of 0.
                code.Text = g.cust_groupid.ToString();
                name.Text = g.cust_groupname;
                notes.Text = g.notes;
            }
            else if (e.ColumnIndex == 4)
            {
                // حذف او استعادة: a group still given to customers is only hidden by the DAL.
                if (!cg.Getcust_group(gid).i)
                {
                    if (MessageBox.Show("هل تريد حذف المجموعة", "حــذف المجموعة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        cg.Deletecust_group(gid);
                        databind();
                    }
                }
                else if (MessageBox.Show("هل تريد استعادة المجموعة", "اسـتعادة المجموعة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    cg.UndoDeletecust_group(gid);
                    databind();
                }
            }
        }
        private void databind()
        {
            // Clearing first keeps row index i equal to the index of all[i], which the styling
            // below relies on.
            dataGridView1.Rows.Clear();
            // Any argument drops group 0, which is not edited here.
            cust_group[] all = new cust_groups().GetAllcust_groups(true);
            for (int i = 0; i < all.Length; i++)
            {
                dataGridView1.Rows.Add(all[i].cust_groupid, all[i].cust_groupname, all[i].notes);
                if (all[i].i)
                {
                    dataGridView1.Rows[i].Cells[4].ToolTipText = "استعادة\nهذه المجموعة محذوفة سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
            }
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // Disabling the grid stops another row's edit or delete from starting before save or
            // cancel.
            dataGridView1.Enabled = false;
            add.Visible = false;
            name.Focus();
        }
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            // "Auto" marks a new group; save sends id 0 for it.
            code.Text = "Auto";
            name.ResetText();
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only name is refused before any DAL call, and the name is stored
            // trimmed, so "  VIP " is saved as "VIP".
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم المجموعة");
                name.Focus();
                return;
            }
            cust_group g = new cust_group();
            g.cust_groupid = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            g.cust_groupname = name.Text.Trim();
            g.notes = notes.Text;
            cust_groups cg = new cust_groups();
            // Sendcust_group runs only when Acust_group returns true. On false, the form reports
            // the name as already recorded and stays in edit mode with the fields kept.
            if (cg.Acust_group(g))
            {
                cg.Sendcust_group(g);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم المجموعة مسجل من قبل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void cust_groups_data_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally; for example, a width of 956 with the 726-wide panel
            // gives Left (956 - 726) / 2 = 115.
            panel1.Left = (Width - panel1.Width) / 2;
            // The gradient spans the whole client area, so a resize has to repaint all of it.
            Invalidate();
        }
        private void cust_groups_data_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                // The gradient runs from the bottom edge to the top, so color1_data sits at the
                // bottom and color3_data at the top. The two Red arguments are overridden by
                // InterpolationColors.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0, 0.5f, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
