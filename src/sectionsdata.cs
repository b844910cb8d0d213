/*
 * Lists restaurant sections in the grid and edits one at a time in the panel above it. Load fills
 * the branch list and then the grid. The edit or add buttons switch the form into edit mode, where
 * the panel is live and the grid is locked. Save checks the input, builds a section and sends it
 * only after the name check passes, then returns to the idle state and reloads the grid. The
 * delete button hides or restores a section instead of removing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Restaurant sections (halls) data: each section belongs to a branch and carries the
    /// service percentage added to its tables' orders. Hidden sections show in silver.
    /// </summary>
    public partial class sectionsdata : Form
    {
        // The branches in the order of the branch combo, so its index gives the branch id.
        Branch[] branchs_ = new Branch[0];

        public sectionsdata()
        {
            InitializeComponent();
            // With a single branch the branch picker and column are hidden; new sections go to
            // this station's branch.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                branch_l.Visible = false;
                branchcol.Visible = false;
            }
        }
        private void sectionsdata_Load(object sender, EventArgs e)
        {
            // Branches must be loaded before nomode runs, because SelectBranch searches this
            // array, and they must be added to the combo in the same order so the two indexes
            // match.
            branchs_ = new barnchs().GetAllBranchs();
            foreach (Branch b in branchs_)
                branch.Items.Add(b.Branchtname);
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void SelectBranch(int branchid)
        {
            // FindIndex gives -1 for an unknown branch id, which clears the selection, so save
            // then stops at the branch check.
            branch.SelectedIndex = Array.FindIndex(branchs_, b => b.Branchid == branchid);
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row -1; clicks on any other data cell still parse the id
            // but match neither button column.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 branch, 2 name, 3 service, 4 notes,
            // 5 edit, 6 del.
            int sid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            sections ss = new sections();
            if (e.ColumnIndex == 5)
            {
                // تعديل
                section s = ss.GetSection(sid);
                // The i flag marks a hidden section, which must be restored before it can be
                // edited.
                if (s.i)
                {
                    MessageBox.Show("الصالة محذوفة لايمكن التعديل");
                    return;
                }
                editmode();
                code.Text = s.sectionid.ToString();
                name.Text = s.sectionname;
                // The value has to fall inside the control's Minimum and Maximum (0 to 100 by
                // default) or this assignment throws.
                servicepercent.Value = (decimal)s.servicepercent;
                SelectBranch(s.branchid);
                notes.Text = s.notes;
            }
            else if (e.ColumnIndex == 6)
            {
                // حذف او استعادة: a section is only hidden, so its tables keep it.
                if (!ss.GetSection(sid).i)
                {
                    if (MessageBox.Show("هل تريد حذف الصالة", "حــذف الصالة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ss.DeleteSection(sid);
                        databind();
                    }
                }
                else if (MessageBox.Show("هل تريد استعادة الصالة", "اسـتعادة الصالة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ss.UndoDeleteSection(sid);
                    databind();
                }
            }
        }
        private void databind()
        {
            // Rows are cleared first so row i lines up with all[i] when a hidden row is styled
            // below.
            dataGridView1.Rows.Clear();
            section[] all = new sections().GetAllSections();
            for (int i = 0; i < all.Length; i++)
            {
                // Values go in the designer's column order; the two button cells take their column
                // text.
                dataGridView1.Rows.Add(all[i].sectionid, all[i].branchname, all[i].sectionname, all[i].servicepercent, all[i].notes);
                if (all[i].i)
                {
                    dataGridView1.Rows[i].Cells[6].ToolTipText = "استعادة\nهذه الصالة محذوفة سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
            }
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // Locking the grid keeps another row from being loaded into the panel in the middle of
            // an edit.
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
            // "Auto" marks a new section; save sends id 0 for it.
            code.Text = "Auto";
            name.ResetText();
            notes.ResetText();
            servicepercent.Value = 0;
            // With a single branch the combo is hidden, so this preselection is the only way a
            // branch gets set.
            SelectBranch(Stationdata.BranchID);
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الصالة");
                name.Focus();
                return;
            }
            if (branch.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الفرع");
                branch.Focus();
                return;
            }
            section s = new section();
            // An edited section keeps its loaded id, for example 7, while a new one sends 0.
            s.sectionid = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            s.sectionname = name.Text.Trim();
            s.servicepercent = (double)servicepercent.Value;
            s.branchid = branchs_[branch.SelectedIndex].Branchid;
            s.notes = notes.Text;
            sections ss = new sections();
            // When the check fails, the form stays in edit mode with the entered values so only
            // the name needs changing.
            if (ss.ASection(s))
            {
                ss.SendSection(s);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم الصالة مسجل من قبل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void sectionsdata_Resize(object sender, EventArgs e)
        {
            // Centres the header panel; for example, a width of 956 and a panel of 726 gives a
            // left edge of 115.
            panel1.Left = (Width - panel1.Width) / 2;
            // Forces a repaint so the gradient is redrawn for the new size.
            Invalidate();
        }
        private void sectionsdata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                // The two red stops are replaced by InterpolationColors; position 0 lies at the
                // bottom edge, so color1 starts at the bottom and color3 ends at the top.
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
