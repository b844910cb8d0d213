/*
 * Cash box master data screen: a grid lists every cash box, including hidden ones shown in silver,
 * and a form panel above it adds or edits one. The screen toggles between two modes: nomode shows
 * the grid and the add button with the panel locked, and editmode unlocks the panel and shows save
 * and cancel. Buttons and the F2, F3 and F4 keys both go through these modes. A hidden branch id
 * combo, filled in the same order as the visible name combo, supplies the branch id on save. After
 * every save, delete or restore, databind rebuilds the grid from the database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الخزائن: list, add, edit and delete the cash boxes (banks) and the branch each
    /// belongs to. The licence (banks_count) limits how many there may be. A cash box that moves,
    /// bills or stations use is only hidden by DeleteBank and can be restored from the same
    /// button; an unused one is removed.
    /// </summary>
    public partial class banksdata : Form
    {
        public banksdata()
        {
            InitializeComponent();
            // The combos are filled from GetBranchs, while databind resolves grid branch names
            // from GetAllBranchs.
            barnchs br = new barnchs();
            foreach (Branch b in br.GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            // With no branch support, the branch fields and column are hidden, and editmode
            // silently picks the first branch so that saves still passes its branch check.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                label3.Visible = false;
                branch_col.Visible = false;
            }
        }
        private void banksdata_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // Rows are rebuilt from scratch, so row index i always matches list index i for the
            // cell writes below.
            dataGridView1.Rows.Clear();
            banks bk = new banks();
            barnchs br = new barnchs();
            Branch[] branchs = br.GetAllBranchs();
            // Hidden cash boxes are listed too (silver), so that they can be restored.
            Bank[] list = bk.GetAllBanks();
            for (int i = 0; i < list.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["bankcode"].Value = list[i].bankid;
                dataGridView1.Rows[i].Cells["bankname"].Value = list[i].bankname;
                // Linear search per cash box; if no branch id matches, the branch cell stays
                // empty.
                foreach (Branch b in branchs)
                    if (b.Branchid == list[i].branchid)
                        dataGridView1.Rows[i].Cells["branch_col"].Value = b.Branchtname;
                dataGridView1.Rows[i].Cells["banknotes"].Value = list[i].notes;
                // The i flag marks a hidden cash box: its row turns silver and the delete button's
                // tooltip offers a restore instead.
                if (list[i].i)
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "استعادة\nهذه الخزينة محذوفة سابقا";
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
            // Clicks on the header row or row header give index -1 and are ignored before the id
            // cell is read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["bankcode"].Value.ToString());
            banks bk = new banks();
            if (column == "edit")
            {
                Bank b = bk.GetBank(id);
                if (b.i)
                    MessageBox.Show("الخزينة محذوفة لا يمكن التعديل");
                else
                {
                    editmode();
                    code.Text = b.bankid.ToString();
                    name.Text = b.bankname;
                    // The id is looked up in the hidden combo, and its SelectedIndexChanged
                    // handler moves the visible branch name to match; an id not in the list gives
                    // -1 and clears both.
                    branchid.SelectedIndex = branchid.Items.IndexOf(b.branchid);
                    notes.Text = b.notes;
                    // A cash box in use keeps its branch.
                    branch.Enabled = !bk.undeleteableBank(id);
                }
            }
            else if (column == "del")
            {
                // The same column deletes a live cash box or restores a hidden one, depending on
                // the i flag read fresh from the database.
                if (!bk.GetBank(id).i)
                {
                    // One in use is hidden, one never used is removed for good.
                    string q = bk.undeleteableBank(id) ? "هل تريد اخـفاء الخزينة" : "هل تريد حذف الخزينة نهائياً";
                    if (MessageBox.Show(q, "حــذف الخزينة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bk.DeleteBank(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة الخزينة", "استعادة الخزينة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bk.UndoDeleteBank(id);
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
            // The grid is disabled while editing, so a row click cannot start another edit or
            // delete mid-form.
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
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
            // Auto in the code box is the marker that saves reads as "new cash box": bankid is
            // left unset rather than parsed.
            code.Text = "Auto";
            name.ResetText();
            // Setting -1 here also clears the visible branch combo through the paired handler.
            branchid.SelectedIndex = -1;
            // Re-enables the branch combo that an edit of an in-use cash box may have locked.
            branch.Enabled = true;
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            new_bank();
        }
        private void new_bank()
        {
            banks bk = new banks();
            // MainForm refuses a database with more cash boxes than the licence allows.
            if (bk.banksCount() >= Versions.ProgramVersion.banks_count)
            {
                MessageBox.Show("لقد اكتمل عدد الخزائن المضاف إلى الحد الاقصى فى هذا الاصدار" + "\n" +
                    "يرجى الاتصال بخدمة العملاء لاضافة المزيد من الخزائن");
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
            // Checks run in order: name, then branch, and the first failure focuses its field and
            // stops the save.
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الخزينة");
                name.Focus();
                return;
            }
            if (branchid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الفرع");
                branch.Focus();
                return;
            }
            Bank b = new Bank();
            if (code.Text != "Auto")
                b.bankid = int.Parse(code.Text);
            b.bankname = name.Text.Trim();
            // The cast works because the hidden combo holds the Branchid values themselves.
            b.branchid = (int)branchid.SelectedItem;
            b.notes = notes.Text;
            banks bk = new banks();
            // SendBank runs only when ABank returns true. Otherwise the duplicate-name message
            // shows and the form stays in edit mode with the typed values kept.
            if (bk.ABank(b))
            {
                bk.SendBank(b);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم الخزينة مكرر");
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
        private void banksdata_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. Each key
            // acts only when its button is visible, so a key works only in the mode where its
            // button shows.
            if (e.KeyCode == Keys.F2 && add.Visible) new_bank();
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void banksdata_Resize(object sender, EventArgs e)
        {
            // Keeps the panel horizontally centred. Invalidate repaints the whole gradient at the
            // new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void banksdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient runs from the bottom edge up to the top, so color1 starts at the
                // bottom; the two Red arguments are replaced by the blend below.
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
