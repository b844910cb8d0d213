/*
 * Lists the stores in a grid and lets the user add, edit or delete one, each store tied to a
 * branch chosen from two paired combo boxes. Names fill one combo and ids fill the other in the
 * same order, and each selection handler mirrors the other, so saving reads the id by index.
 * nomode and editmode switch the form between browsing and editing. code.Text holds "Auto" for a
 * new store or the id being edited, and saves reads it to tell the two apart. After each
 * successful save or each confirmed delete, databind reloads the grid from the stocks class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات المخازن: list, add, edit and delete the stores (stocks) and the branch each belongs
    /// to. The licence (stocks_count) limits how many stores there may be; a store that moves or
    /// stations use cannot be deleted.
    /// </summary>
    public partial class stocksdata : Form
    {
        public stocksdata()
        {
            InitializeComponent();
            // Both combos are filled in one loop, so the same index picks a branch's name and its
            // id; branchid holds the ids themselves, which saves later casts to int.
            barnchs br = new barnchs();
            foreach (Branch b in br.GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            // With branches off, the picker, its label and the grid column are hidden, and
            // editmode selects the first branch instead.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                label3.Visible = false;
                branch_col.Visible = false;
            }
        }
        private void stocksdata_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // The grid is emptied first, so row i matches all[i]; a store whose branchid matches
            // no branch gets an empty branch cell.
            dataGridView1.Rows.Clear();
            stocks st = new stocks();
            barnchs br = new barnchs();
            Branch[] branchs = br.GetAllBranchs();
            stock[] all = st.GetAllstocks();
            for (int i = 0; i < all.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["stockcode"].Value = all[i].stockid;
                dataGridView1.Rows[i].Cells["stockname"].Value = all[i].stockname;
                foreach (Branch b in branchs)
                    if (b.Branchid == all[i].branchid)
                        dataGridView1.Rows[i].Cells["branch_col"].Value = b.Branchtname;
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives -1, and the code returns before reading the stockcode cell.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["stockcode"].Value.ToString());
            stocks st = new stocks();
            if (column == "edit")
            {
                stock s = st.Getstock(id);
                editmode();
                code.Text = s.stockid.ToString();
                name.Text = s.stockname;
                // IndexOf finds the boxed id among the items; if the branch is missing it returns
                // -1, which clears the selection, and saves then asks for a branch.
                branchid.SelectedIndex = branchid.Items.IndexOf(s.branchid);
            }
            else if (column == "del")
            {
                if (MessageBox.Show("هل تريد حذف المخزن", "حــذف المخزن", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A store with moves, counts or a station pointing at it stays.
                    if (!st.DeleteStock(id))
                        MessageBox.Show("لا يمكن حذف المخزن حيث انه مستخدم");
                    // The grid is reloaded whether or not the delete went through.
                    databind();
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
            // The grid is disabled while editing, so a click on another row's edit or delete
            // cannot replace the record being typed.
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            // With branches hidden, the one branch is taken so that saves finds a branch.
            if (Versions.ProgramVersion.Branchs == 0 && branchid.Items.Count > 0)
                branchid.SelectedIndex = 0;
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
            // "Auto" marks the next save as a new store, with no stockid set.
            code.Text = "Auto";
            name.ResetText();
            // Clearing branchid also clears branch through the change handler.
            branchid.SelectedIndex = -1;
        }
        private void add_Click(object sender, EventArgs e)
        {
            new_stock();
        }
        private void new_stock()
        {
            stocks st = new stocks();
            // MainForm refuses a database with more stores than the licence allows.
            if (st.StoksCount() >= Versions.ProgramVersion.stocks_count)
            {
                MessageBox.Show("لقد اكتمل عدد المخازن المضاف إلى الحد الاقصى فى هذا الاصدار" + "\n" +
                    "يرجى الاتصال بخدمة العملاء لاضافة المزيد من المخازن");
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
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم المخزن");
                name.Focus();
                return;
            }
            if (branchid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الفرع");
                branch.Focus();
                return;
            }
            stock s = new stock();
            // An edit keeps the shown id, while a new store leaves stockid at its default.
            if (code.Text != "Auto")
                s.stockid = int.Parse(code.Text);
            s.stockname = name.Text.Trim();
            s.branchid = (int)branchid.SelectedItem;
            stocks st = new stocks();
            // A false result is reported as a duplicate name, and the form stays in edit mode so
            // the name can be changed.
            if (st.AStock(s))
            {
                // SendStock runs only after AStock succeeds.
                st.SendStock(s);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم المخزن مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        // The visible name list and the hidden id list are filled in the same order.
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        private void stocksdata_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut works only while its button is visible, so F2 does nothing during an
            // edit, and F3 and F4 do nothing outside one.
            if (e.KeyCode == Keys.F2 && add.Visible) new_stock();
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void stocksdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 across the form's width, and Invalidate repaints the gradient for the
            // new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void stocksdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The start point is at the bottom, so position 0 is the bottom edge. Since color1
                // and color2 both sit at 0, the fill runs from color2 at the bottom to color3 at
                // the top; the Red arguments are replaced by the blend. A zero-height client area
                // makes both points equal, the brush constructor throws, and the empty catch skips
                // painting.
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
