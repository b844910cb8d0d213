/*
 * Keeps a grid of sales representatives in step with the mndobins store and switches the form
 * between a browse state and an edit state. databind refills the grid on load, on each change of
 * the search text and after every save, delete or restore. nomode and editmode toggle which
 * buttons, panel and grid can be used. One panel serves both adding and editing: the code box,
 * holding Auto or a number, tells saves which store call to make. F2, F3 and F4 mirror the add,
 * cancel and save buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات المناديب: list, search, add, edit and delete the sales representatives (mndobins)
    /// with their add and discount percentages. One a bill uses is only hidden, and can be
    /// restored from the same button.
    /// </summary>
    public partial class mndobin_data : Form
    {
        public mndobin_data()
        {
            InitializeComponent();
        }
        private void mndobin_data_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            // Maximizing after binding raises Resize, which centres panel1 for the full-size
            // window.
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // Clearing first keeps grid row i matched to list[i] in the loop below.
            dataGridView1.Rows.Clear();
            mndobins mm = new mndobins();
            Mndob[] list;
            // Without search text every representative is listed, hidden ones too (silver);
            // a search lists the visible ones by name or by code.
            if (searchtext.Text == "")
                list = mm.GetAllmndobins();
            else
            {
                int c = 0;
                // Text that is not a number leaves c at 0: "Ali" passes 0, while "12" passes 12
                // alongside the same text.
                int.TryParse(searchtext.Text, out c);
                list = mm.Search_mndobin(searchtext.Text, c, scode.Checked);
            }
            for (int i = 0; i < list.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["mndobcode"].Value = list[i].mndobid;
                dataGridView1.Rows[i].Cells["mndobname"].Value = list[i].mndobName;
                dataGridView1.Rows[i].Cells["addprcnt_col"].Value = list[i].AddPrcnt;
                dataGridView1.Rows[i].Cells["disprcnt_col"].Value = list[i].DisPrcnt;
                dataGridView1.Rows[i].Cells["mndobnotes"].Value = list[i].notes;
                // A representative with its i flag set gets a silver row and a restore tooltip on
                // its del cell. The else branch resets both, because rows are rebuilt on every
                // bind.
                if (list[i].i)
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "استعادة\nهذا المندوب محذوف سابقا";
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
            // Header and row-header clicks report -1, and Rows[-1] or Columns[-1] would throw.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            // The id comes from the code column, so that column must always hold a whole number
            // for every row.
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["mndobcode"].Value.ToString());
            mndobins mm = new mndobins();
            if (column == "edit")
            {
                // The record is read again from the store, not from the grid cells, so the edit
                // panel shows stored values.
                Mndob m = mm.GetMndob(id);
                if (m.i)
                    MessageBox.Show("المندوب محذوف لا يمكن التعديل");
                else
                {
                    editmode();
                    code.Text = m.mndobid.ToString();
                    name.Text = m.mndobName;
                    addprcnt.Text = m.AddPrcnt.ToString();
                    disprcnt.Text = m.DisPrcnt.ToString();
                    notes.Text = m.notes;
                }
            }
            else if (column == "del")
            {
                // The same del button deletes a visible representative and restores one whose i
                // flag is set. Both branches rebind, so the row colour follows the new state.
                if (!mm.GetMndob(id).i)
                {
                    if (MessageBox.Show("هل تريد حذف المندوب", "حــذف المندوب", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mm.DeleteMndob(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة المندوب", "استعادة المندوب", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mm.UndoDeleteMndob(id);
                        databind();
                    }
                }
            }
        }
        /// <summary>
        /// Disabling the grid stops a click from loading a different record into the panel in the
        /// middle of an edit. Add and search are hidden until nomode runs.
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
            searching.Visible = false;
        }
        /// <summary>
        /// Resets the panel to a new blank record. The code box reads "Auto", and saves takes that
        /// as an add.
        /// </summary>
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
            searching.Visible = true;
            code.Text = "Auto";
            name.ResetText();
            addprcnt.Text = "0";
            disprcnt.Text = "0";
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
                MessageBox.Show("ادخل اسم المندوب");
                name.Focus();
                return;
            }
            Mndob m = new Mndob();
            // A blank or unreadable percentage counts as 0.
            double.TryParse(addprcnt.Text, out m.AddPrcnt);
            double.TryParse(disprcnt.Text, out m.DisPrcnt);
            // Both percentages must lie in 0–100 inclusive: 100 passes, while 100.5 or 150 is
            // rejected before anything is stored.
            if (m.AddPrcnt < 0 || m.AddPrcnt > 100 || m.DisPrcnt < 0 || m.DisPrcnt > 100)
            {
                MessageBox.Show("النسبة يجب ان تكون من 0 الى 100");
                addprcnt.Focus();
                return;
            }
            // With "Auto" the id is not set from the box. Below, a mndobid of 0 selects
            // AddingMndob, and any other id selects EditMndob.
            if (code.Text != "Auto")
                m.mndobid = int.Parse(code.Text);
            m.mndobName = name.Text.Trim();
            m.notes = notes.Text;
            mndobins mm = new mndobins();
            // AMndob decides whether the name may be stored. A false result shows the
            // repeated-name message, writes nothing and leaves the panel open for correction.
            if (mm.AMndob(m))
            {
                if (m.mndobid == 0) mm.AddingMndob(m);
                else mm.EditMndob(m);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم المندوب مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // digits, one decimal point and backspace (8)
            TextBox t = (TextBox)sender;
            // Setting Handled drops the key. Once the text is "12.5", a further '.' is ignored,
            // while digits still go through.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8 || (e.KeyChar == '.' && !t.Text.Contains(".")));
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            databind();
        }
        private void sname_CheckedChanged(object sender, EventArgs e)
        {
            // Fires when either radio button is picked; clearing the text reloads the grid through
            // TextChanged.
            searchtext.ResetText();
        }
        private void mndobin_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key acts only when its button is showing, so F2 works only in browse state and
            // F3 and F4 only while editing.
            if (e.KeyCode == Keys.F2 && add.Visible) { editmode(); name.Focus(); }
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void mndobin_data_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally. Invalidate repaints the gradient at the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void mndobin_data_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs from the bottom edge up to the top. Its two red colours are
                // replaced by the blend set below.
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
