/*
 * Runs the supplier screen. databind fills the grid from the suppliers class, either with every
 * record or with a search driven by the sname flag, and marks hidden records in silver. The form
 * switches between an idle mode (grid, add and search enabled) and an edit mode (panel2 with save
 * and cancel) through nomode and editmode. A successful save and each delete, hide or restore call
 * databind to refresh the grid. The code box keeps "Auto" for a new record, which is how saves
 * tells a new supplier from an edited one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الموردين: list, search (by name or phone), add, edit and delete suppliers
    /// (suppliers), in the shape of customersdata. A supplier with an open balance stays; one
    /// with account rows is only hidden, and can be restored from the same button.
    /// </summary>
    public partial class suppliersdata : Form
    {
        public suppliersdata()
        {
            InitializeComponent();
        }
        private void suppliersdata_Load(object sender, EventArgs e)
        {
            // nomode runs before the first databind, so the fields start cleared, code shows Auto
            // and the grid is enabled; maximizing afterwards raises Resize, which centers panel1.
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // The grid is cleared and rows are added one by one, so Rows[x] is always the row
            // added in the same pass of the loop.
            dataGridView1.Rows.Clear();
            suppliers ss = new suppliers();
            // Without search text every supplier is listed, hidden ones too (silver); a search
            // lists the visible ones by name (or code) or by phone.
            supplier[] list = searchtext.Text == "" ? ss.Getsuppliers() : ss.Searchsuppliers(searchtext.Text, sname.Checked);
            for (int x = 0; x < list.Length; x++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[x].Cells["suppcode"].Value = list[x].suppid;
                dataGridView1.Rows[x].Cells["suppname"].Value = list[x].suppname;
                dataGridView1.Rows[x].Cells["tel_col"].Value = list[x].tel;
                dataGridView1.Rows[x].Cells["mobile_col"].Value = list[x].mobile;
                dataGridView1.Rows[x].Cells["fax_col"].Value = list[x].fax;
                dataGridView1.Rows[x].Cells["address_col"].Value = list[x].address;
                dataGridView1.Rows[x].Cells["email_col"].Value = list[x].email;
                dataGridView1.Rows[x].Cells["notes_col"].Value = list[x].notes;
                // The flag i marks a hidden supplier: its del cell gets the restore hint as
                // tooltip and the row turns silver, otherwise the row is white with no tooltip.
                if (list[x].i)
                {
                    dataGridView1.Rows[x].Cells["del"].ToolTipText = "استعادة" + "\nهذا المورد محذوف سابقا";
                    dataGridView1.Rows[x].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[x].Cells["del"].ToolTipText = "";
                    dataGridView1.Rows[x].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row header report index -1 and are ignored; any
            // other cell reads the supplier id from the suppcode column.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["suppcode"].Value.ToString());
            suppliers ss = new suppliers();
            if (column == "edit")
            {
                supplier s = ss.Getsupplier(id);
                // Hidden suppliers cannot be edited; a visible one is copied into the fields, with
                // code holding its id so saves sends the record with that id rather than as a new
                // one.
                if (s.i)
                    MessageBox.Show("المورد محذوف لا يمكن التعديل");
                else
                {
                    editmode();
                    code.Text = s.suppid.ToString();
                    name.Text = s.suppname;
                    tel.Text = s.tel;
                    mobile.Text = s.mobile;
                    fax.Text = s.fax;
                    email.Text = s.email;
                    address.Text = s.address;
                    notes.Text = s.notes;
                }
            }
            else if (column == "del")
            {
                // GetsupplierData supplies the Fcredit and Fdebit balances tested next.
                supplier s = ss.GetsupplierData(id);
                // Delete, hide and restore all need a settled account first.
                if (s.Fcredit != 0 || s.Fdebit != 0)
                {
                    MessageBox.Show("يجب انهاء حساب المورد أولاً");
                    return;
                }
                // The outcomes are tried in order: a supplier that Deletablesupplier accepts is
                // removed permanently, otherwise a visible one is hidden and a hidden one
                // restored; each asks Yes/No first and reloads the grid only on Yes.
                if (ss.Deletablesupplier(id))
                {
                    if (MessageBox.Show(" هل تريد حذف المورد نهائياً", "حــذف المورد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ss.DeletesupplierFinally(id);
                        databind();
                    }
                }
                else if (!s.i)
                {
                    if (MessageBox.Show("هل تريد اخـفاء المورد", "اخـفاء المورد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ss.DeleteSupplier(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة المورد", "استعادة المورد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ss.UndoDeletesupplier(id);
                        databind();
                    }
                }
            }
        }
        /// <summary>
        /// Edit mode disables the grid so no row click can load another supplier over unsaved
        /// input, hides add and search, and shows save, sav, cancel and canc.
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
        /// Idle mode reverses editmode and clears every input; code goes back to Auto, which saves
        /// reads as a new supplier.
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
            tel.ResetText();
            mobile.ResetText();
            fax.ResetText();
            email.ResetText();
            address.ResetText();
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            new_supp();
        }
        private void new_supp()
        {
            // In the demo build the check passes only while suppsCount returns under 10: at 9 the
            // form enters edit mode, at 10 the limit message is shown.
            suppliers ss = new suppliers();
            // MainForm refuses a demo database with more than 10 suppliers.
            if (Versions.ProgramVersion.demo && !(ss.suppsCount() < 10))
            {
                MessageBox.Show("لقد اكتمل عدد الموردين المضاف إلى الحد الاقصى فى هذا الاصدار" + "\n" +
                    "يرجى الاتصال بخدمة العملاء لاضافة المزيد من الموردين");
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
            // Only a blank name is rejected; the name is stored trimmed, while the other fields
            // are saved as typed.
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم المورد");
                name.Focus();
                return;
            }
            supplier s = new supplier();
            // Auto leaves suppid at its default for a new supplier; any other text was filled from
            // the edit column and is parsed as the existing id.
            if (code.Text != "Auto")
                s.suppid = int.Parse(code.Text);
            s.suppname = name.Text.Trim();
            s.tel = tel.Text;
            s.mobile = mobile.Text;
            s.fax = fax.Text;
            s.email = email.Text;
            s.address = address.Text;
            s.notes = notes.Text;
            suppliers ss = new suppliers();
            // A false result from ASupplier is reported as a duplicate name and keeps the form in
            // edit mode with the input intact; only on success is the record sent and the grid
            // reloaded.
            if (ss.ASupplier(s))
            {
                ss.SendSupplier(s);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم المورد مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            // Every change of the search text reloads the grid, so the suppliers class is queried
            // once per keystroke.
            databind();
        }
        private void sname_CheckedChanged(object sender, EventArgs e)
        {
            // Fires when either radio button is picked; clearing the text reloads the grid through
            // TextChanged.
            searchtext.ResetText();
        }
        private void suppliersdata_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut acts only while its button is visible, which ties F2 to idle mode and
            // F3 and F4 to edit mode.
            if (e.KeyCode == Keys.F2 && add.Visible) new_supp();
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void suppliersdata_Resize(object sender, EventArgs e)
        {
            // panel1 is centered horizontally; Invalidate repaints the gradient, which is sized to
            // the client area.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void suppliersdata_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while building or filling the brush is swallowed, leaving that paint
            // of the background undone.
            try
            {
                // The brush runs from the bottom edge up to the top; the red passed here is
                // replaced by InterpolationColors.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // Positions 0, 0, 1 put color1 and color2 both at the bottom edge, so color2 there
                // blends into color3 at the top.
                cb.Positions = new float[] { 0, 0, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
