/*
 * A form for maintaining shift records. Each load or change refills the grid from
 * shifts.GetAllShifts through databind. The grid's edit and delete columns either load a row into
 * the input panel or toggle the record's deleted state. nomode and editmode switch the form
 * between browsing and editing: the grid is enabled only while the panel is disabled. save_Click
 * turns the panel back into a shift and sends it.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows.Forms;




using Microsoft.VisualBasic;

namespace Sales_Stocks
{
    public partial class shiftsdata : Form
    {
        public shiftsdata()
        {
            InitializeComponent();
        }
        private void logsdata_Load(object sender, EventArgs e)
        {
            // Resetting before binding leaves the panel disabled with code set to "Auto" before
            // the user can click anything. Maximizing afterwards fires Resize, which centers the
            // header panel.
            nomode();
            databind();
            this.WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is a header click, which is ignored.
            if (e.RowIndex != -1)
            {
                // Column 6 is the edit button and column 7 the delete button, matching the order
                // in which the grid columns were added.
                if (e.ColumnIndex == 6)
                {
                    // تعديل
                    shifts tt = new shifts();
                    int shid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    // A shift whose .i flag is set is refused for editing; the same flag makes
                    // column 7 offer restore instead of delete.
                    if (tt.GetShift(shid).i)
                    {
                        MessageBox.Show("الشـفـت محذوف لايمكن التعديل");
                    }
                    else
                    {
                        editmode();
                        this.code.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                        this.name.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                        // The order box has a Minimum of 1, so a stored order below 1 would make
                        // this assignment throw.
                        this.order.Value = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString());
                        // Cells 3 and 4 are hidden columns, so the passwords reach the panel only
                        // through the grid.
                        this.openpass.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                        this.closepass.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                        this.notes.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                    }
                }
                else if (e.ColumnIndex == 7)
                {
                    // حذف
                    int sid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    shifts tt = new shifts();
                    if (!tt.GetShift(sid).i)
                    {
                        DialogResult ds = MessageBox.Show("هل تريد حذف الشـفـت", "حــذف الشـفـت", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ds == DialogResult.Yes)
                        {
                            tt.DeleteShift(sid);
                            databind();
                        }
                    }
                    else
                    {
                        DialogResult ds = MessageBox.Show("هل تريد استعادة الشـفـت", "اسـتعادة الشـفـت", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ds == DialogResult.Yes)
                        {
                            tt.UndoDeleteShift(sid);
                            databind();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clearing first keeps the row index equal to the array index i, which the cell
        /// assignments rely on.
        /// </summary>
        private void databind()
        {
            dataGridView1.Rows.Clear();
            shift[] allshifts;
            shifts tt = new shifts();
            allshifts = tt.GetAllShifts();
            for (int i = 0; i < allshifts.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = allshifts[i].shiftid;
                dataGridView1.Rows[i].Cells[1].Value = allshifts[i].shiftname;
                dataGridView1.Rows[i].Cells[2].Value = allshifts[i].shiftorder;
                dataGridView1.Rows[i].Cells[3].Value = allshifts[i].openpass;
                dataGridView1.Rows[i].Cells[4].Value = allshifts[i].closepass;
                dataGridView1.Rows[i].Cells[5].Value = allshifts[i].notes;
                // Rows whose .i flag is set are shaded silver; all others are reset to white.
                if (allshifts[i].i)
                {
                    dataGridView1.Rows[i].Cells[7].ToolTipText = "استعادة\nهذا الـشـفـت محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells[7].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }

        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // Disabling the grid stops another row from overwriting the panel while an edit is
            // pending.
            dataGridView1.Enabled = false;
            add.Visible = false;
        }
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            // "Auto" is the marker save_Click uses to tell a new shift from an existing one.
            this.code.Text = "Auto";
            this.name.ResetText();
            this.openpass.ResetText();
            this.closepass.ResetText();
            // 1 is the order box's Minimum, so this is the lowest value it accepts.
            this.order.Value = 1;
            this.notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (name.Text != "")
            {
                shift sf = new shift();
                // A new shift is sent with id 0. Any other code text came from a grid row and is
                // parsed as that row's id.
                if (code.Text == "Auto")
                {
                    sf.shiftid = 0;
                }
                else
                {
                    sf.shiftid = int.Parse(code.Text.ToString());
                }
                sf.shiftname = name.Text.ToString();
                sf.shiftorder = (int)order.Value;
                sf.openpass = openpass.Text.ToString();
                sf.closepass = closepass.Text.ToString();
                sf.notes = notes.Text.ToString();
                shifts st = new shifts();
                // A true result means the name or order clashes with another shift, so nothing is
                // sent and focus returns to the name box.
                if (st.checkonshift(sf.shiftid, sf.shiftorder, sf.shiftname))
                {
                    MessageBox.Show("يرجى التاكد من عدم تكرار اسم الشفت وترتيب الشفت");
                    name.Focus();
                }
                else
                {
                    st.SendShift(sf);
                    // The panel is reset before the grid is rebuilt, so the saved values appear
                    // only from the reloaded data.
                    nomode();
                    databind();
                }
            }
            else
            {
                MessageBox.Show("ادخل اسم الشفت");
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        private void shiftsdata_Resize(object sender, EventArgs e)
        {
            // Centers the header panel horizontally: with Width 956 and panel width 726, Left
            // becomes 115.
            panel1.Left = (Width - panel1.Width) / 2;
            // Forces a full repaint so the background gradient is redrawn at the new size.
            Invalidate();
        }

        private void shiftsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float t = 0;
                float dt = 0;
                // The gradient runs from the bottom edge (position 0) to the top (position 1); the
                // two end colors are replaced by the ColorBlend below.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] {Sale_Stock.color1_data,Sale_Stock.color2_data,Sale_Stock.color3_data};
                cb.Positions = new float[] { 0, t, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                // The brush is created on every paint, so it is disposed here to release its GDI+
                // handle.
                br.Dispose();
                t += dt;
                if (t > 1 || t < 0) dt = -dt;
            }
            catch { };
        }
    }
}
