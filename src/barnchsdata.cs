/*
 * Lists branches in a grid and lets the user add, edit, hide or restore them, with each action
 * creating its own barnchs object and re-reading the data. Load puts the form in browse mode,
 * fills the grid, then maximizes it. editmode and nomode switch between editing and browsing by
 * toggling the input panel, the grid and the button and key-hint visibility. saves checks the
 * name, stores the branch through ABranch and SendBranch, and on success returns to browse mode
 * and reloads the grid. Paint draws a vertical gradient background from the Sale_Stock colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الفروع: list, add, edit and delete branches (barnchs). A branch that other rows use
    /// is only hidden by DeleteBranch and can be restored from the same button.
    /// </summary>
    public partial class barnchsdata : Form
    {
        public barnchsdata()
        {
            InitializeComponent();
        }
        private void barnchsdata_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // Clearing first matters because the loop addresses rows by index i, so row i must be
            // the row just added for branchs[i].
            dataGridView1.Rows.Clear();
            barnchs br = new barnchs();
            // Hidden branches are listed too (silver), so that they can be restored.
            Branch[] branchs = br.GetAllBranchs();
            for (int i = 0; i < branchs.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["branchcode"].Value = branchs[i].Branchid;
                dataGridView1.Rows[i].Cells["branchname"].Value = branchs[i].Branchtname;
                dataGridView1.Rows[i].Cells["branchnotes"].Value = branchs[i].notes;
                // The i flag marks a hidden branch; its del button then restores instead of
                // deleting, and the tooltip says so.
                if (branchs[i].i)
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "استعادة\nهذا الفرع محذوف سابقا";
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
            // Clicks on the column header or row header report index -1, and there is no
            // branchcode cell to read for them.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            // The id comes back from the grid text, and each action below fetches the branch again
            // rather than trusting what the grid shows.
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["branchcode"].Value.ToString());
            barnchs br = new barnchs();
            if (column == "edit")
            {
                Branch b = br.GetBranch(id);
                if (b.i)
                    MessageBox.Show("الفرع محذوف لا يمكن التعديل");
                else
                {
                    editmode();
                    code.Text = b.Branchid.ToString();
                    name.Text = b.Branchtname;
                    notes.Text = b.notes;
                }
            }
            else if (column == "del")
            {
                // The branch's current i flag decides whether the same del button hides or
                // restores it.
                if (!br.GetBranch(id).i)
                {
                    if (MessageBox.Show("هل تريد حذف الفرع", "حــذف الفرع", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // True: the branch is in use and was only hidden.
                        if (br.DeleteBranch(id))
                            MessageBox.Show("الفرع مستخدم وتم اخفاؤه");
                        // The grid is reloaded whether the branch was removed or only hidden, so a
                        // hidden one reappears in silver.
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة الفرع", "استعادة الفرع", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        br.UndoDeleteBranch(id);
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
            // Disabling the grid stops a different row from being picked while a branch is being
            // edited.
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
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
            // The input panel stays disabled outside edit mode, so the fields can be filled only
            // after new or edit.
            panel2.Enabled = false;
            // "Auto" marks a new branch; saves sends id 0 for it.
            code.Text = "Auto";
            name.ResetText();
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            new_branch();
        }
        private void new_branch()
        {
            barnchs br = new barnchs();
            // The licence sets the number of branches.
            if (br.branchsCount() >= Versions.ProgramVersion.Branchs)
            {
                // With a limit of 3, a branch can still be added at count 2, but at count 3 this
                // message is shown instead.
                MessageBox.Show("لقد اكتمل عدد الفروع المضاف إلى الحد الاقصى فى هذا الاصدار" + "\n" +
                    "يرجى الاتصال بخدمة العملاء لاضافة المزيد من الفروع");
            }
            else
            {
                editmode();
                name.Focus();
            }
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        private void saves()
        {
            // Trim makes a name of spaces only count as empty.
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الفرع");
                name.Focus();
                return;
            }
            Branch b = new Branch();
            // int.Parse relies on code holding either "Auto" or the number the edit click wrote
            // into it.
            if (code.Text != "Auto")
                b.Branchid = int.Parse(code.Text);
            b.Branchtname = name.Text.Trim();
            b.notes = notes.Text;
            barnchs br = new barnchs();
            // A false result is reported as a duplicate name, and the form stays in edit mode with
            // its inputs kept so they can be corrected.
            if (br.ABranch(b))
            {
                // SendBranch runs only after ABranch has accepted the branch.
                br.SendBranch(b);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم الفرع مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void barnchsdata_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key works only while its button is shown.
            if (e.KeyCode == Keys.F2 && add.Visible) new_branch();
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void barnchsdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally; Invalidate repaints the gradient for the new size,
            // because Paint fills the whole client area.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void barnchsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs from the bottom edge (ClientSize.Height) up to the top (0); its
                // two Red end colours are replaced by InterpolationColors below.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // Positions 0, 0, 1 put color1 and color2 both at the bottom, so the visible blend
                // goes from color2 at the bottom to color3 at the top.
                cb.Positions = new float[] { 0, 0, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
