/*
 * Lists, adds, edits, deletes and restores departments through the departs class, switching
 * between a browsing state (nomode: grid active, entry panel disabled, code shows Auto) and an
 * editing state (editmode: entry panel active, grid disabled, save and cancel shown). Every change
 * goes to departs and is followed by databind, which rebuilds the grid from GetAllDeparts. Grid
 * button columns start edits or toggle delete and restore. F2, F3 and F4 mirror the New, Cancel
 * and Save buttons, but only while that button is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الاقسام: list, add, edit and delete the item departments (departs); car brands in
    /// the cars edition. A department that groups use is only hidden by DeleteDepart and can be
    /// restored from the same button.
    /// </summary>
    public partial class departmentsdata : Form
    {
        /// <summary>
        /// Captions are built from Sale_Stock.Depart_string, so the same form serves either naming;
        /// title copies the window Text, so it must be set after Text.
        /// </summary>
        public departmentsdata()
        {
            InitializeComponent();
            // قسم, or ماركة in the cars edition
            Text = "بيانات ال" + Sale_Stock.Depart_string;
            title.Text = Text;
            label2.Text = "اسم ال" + Sale_Stock.Depart_string;
            departname.HeaderText = Sale_Stock.Depart_string;
        }
        private void departmentsdata_Load(object sender, EventArgs e)
        {
            // Resetting to browsing state first leaves the entry panel disabled and the code box
            // at Auto before any row exists.
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // Rows are addressed by index i in step with the list, so old rows must be cleared or
            // Rows[i] would write into stale rows.
            dataGridView1.Rows.Clear();
            departs dd = new departs();
            // The argument leaves out the "all departments" entry; hidden ones are listed too.
            Department[] list = dd.GetAllDeparts(true);
            for (int i = 0; i < list.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["departcode"].Value = list[i].departid;
                dataGridView1.Rows[i].Cells["departname"].Value = list[i].departname;
                dataGridView1.Rows[i].Cells["departnotes"].Value = list[i].notes;
                // When the flag is set, the row is shaded silver and its delete button carries a
                // restore tooltip; otherwise both are reset, because style persists per row.
                if (list[i].i)
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "استعادة\nمحذوف سابقا";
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
            // Header clicks report index -1; returning avoids indexing a column or row that does
            // not exist.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            // The id comes from the code column, so that column must always hold an integer.
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["departcode"].Value.ToString());
            departs dd = new departs();
            if (column == "edit")
            {
                Department d = dd.GetDepart(id);
                // The record is reloaded by id, and a flagged record is refused for editing with a
                // message instead of loading the entry boxes.
                if (d.i)
                    MessageBox.Show("ال" + Sale_Stock.Depart_string + " محذوف لا يمكن التعديل");
                else
                {
                    editmode();
                    code.Text = d.departid.ToString();
                    name.Text = d.departname;
                    notes.Text = d.notes;
                }
            }
            else if (column == "del")
            {
                // The same column toggles: an unflagged record is deleted after a Yes, a flagged
                // one restored; both rebind so shading and tooltips match the new state.
                if (!dd.GetDepart(id).i)
                {
                    if (MessageBox.Show("هل تريد حذف ال" + Sale_Stock.Depart_string, "حــذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dd.DeleteDepart(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة ال" + Sale_Stock.Depart_string, "استعادة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dd.UndoDeleteDepart(id);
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
            // Disabling the grid stops another row being loaded over an edit in progress.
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
            panel2.Enabled = false;
            // Auto is the marker saves checks to tell a new record from an edited one.
            code.Text = "Auto";
            name.ResetText();
            notes.ResetText();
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
                MessageBox.Show("ادخل اسم ال" + Sale_Stock.Depart_string);
                name.Focus();
                return;
            }
            Department d = new Department();
            // For a new record departid is left unassigned; an edit parses the id shown in the
            // code box.
            if (code.Text != "Auto")
                d.departid = int.Parse(code.Text);
            d.departname = name.Text.Trim();
            d.notes = notes.Text;
            departs dd = new departs();
            // SendDepart runs only after ADepart succeeds; on false the name is reported as a
            // duplicate and the form stays in edit mode with the typed values kept.
            if (dd.ADepart(d))
            {
                dd.SendDepart(d);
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
        private void departmentsdata_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees these keys before the focused control because KeyPreview is set; the
            // visibility checks keep each key to the mode where its button shows.
            if (e.KeyCode == Keys.F2 && add.Visible) { editmode(); name.Focus(); }
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void departmentsdata_Resize(object sender, EventArgs e)
        {
            // Centres the panel, e.g. width 1200 and panel 610 give Left 295; Invalidate repaints
            // the gradient for the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void departmentsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // The brush runs from the bottom edge to the top; positions 0, 0, 1 place the
                // first two colours at the bottom and the third at the top, replacing the
                // placeholder red.
                cb.Positions = new float[] { 0, 0, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
