/*
 * Keeps the list of shift change times. Load fills the shift combo with the shifts not marked
 * deleted, then databind fills the grid from the shift change data class. Grid buttons either load
 * a row into the edit panel or delete it after confirmation, and the add button opens an empty
 * panel. editmode and nomode switch between editing and browsing. save sends the panel's values,
 * using code 0 for a new row, then returns to the list and reloads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Shift change times: the time of day at which each shift starts. The grid lists the times;
    /// the panel above adds or edits one.
    /// </summary>
    public partial class shiftschangedata : Form
    {
        // The shifts in the order of the shift combo, so its index gives the shift.
        shift[] shifts_ = new shift[0];

        public shiftschangedata()
        {
            InitializeComponent();
        }
        private void shiftschangedata_Load(object sender, EventArgs e)
        {
            // Deleted shifts cannot be given a new time.
            shifts_ = Array.FindAll(new shifts().GetAllShifts(), s => !s.i);
            foreach (shift s in shifts_)
                shift.Items.Add(s.shiftname);
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, and there is no row to read.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 shift, 2 time, 3 edit, 4 del.
            int scode = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            shiftschnange sc = new shiftschnange();
            if (e.ColumnIndex == 3)
            {
                // تعديل
                shiftchnage x = sc.GetShift(scode);
                editmode();
                code.Text = x.code.ToString();
                // A shift missing from shifts_ gives index -1, so the combo shows nothing and save
                // asks for a shift again.
                shift.SelectedIndex = Array.FindIndex(shifts_, s => s.shiftid == x.shiftid);
                // The time is put on today's date so the picker gets a valid date; only the time
                // part is used.
                changetime.Value = DateTime.Today.Add(x.changetime.TimeOfDay);
            }
            else if (e.ColumnIndex == 4)
            {
                if (MessageBox.Show("هل تريد حذف موعد التغيير", "حــذف موعد التغيير", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    sc.DeleteShiftChange(scode);
                    databind();
                }
            }
        }
        private void databind()
        {
            // The rows are rebuilt from scratch on each call, which happens after every save and
            // delete.
            dataGridView1.Rows.Clear();
            shiftchnage[] all = new shiftschnange().GetAllShifts();
            // Rows are sorted by time of day, not by code: a 06:00 change lists before a 14:00 one
            // whatever their codes.
            Array.Sort(all, (a, b) => a.changetime.TimeOfDay.CompareTo(b.changetime.TimeOfDay));
            // "hh:mm tt" is a 12-hour clock with the culture's AM/PM designator, so 14:30 shows as
            // 02:30 plus the PM mark.
            foreach (shiftchnage x in all)
                dataGridView1.Rows.Add(x.code, x.shiftname, x.changetime.ToString("hh:mm tt"));
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // The grid is locked while editing, so a click cannot load another row over unsaved
            // input.
            dataGridView1.Enabled = false;
            add.Visible = false;
            shift.Focus();
        }
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            // "Auto" marks a new time; save sends code 0 for it.
            code.Text = "Auto";
            // Clearing the selection makes save's check fail until a shift is picked.
            shift.SelectedIndex = -1;
            changetime.Value = DateTime.Today;
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (shift.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الشفت");
                shift.Focus();
                return;
            }
            shiftchnage x = new shiftchnage();
            x.code = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            x.shiftid = shifts_[shift.SelectedIndex].shiftid;
            x.shiftname = shifts_[shift.SelectedIndex].shiftname;
            // Only the time of day matters.
            x.changetime = DateTime.Today.Add(changetime.Value.TimeOfDay);
            new shiftschnange().SendShift(x);
            nomode();
            databind();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void shiftschangedata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (Width - panel1.Width) / 2;
            // Invalidate forces a full repaint, because the gradient is stretched over the whole
            // client area.
            Invalidate();
        }
        private void shiftschangedata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                // The two Red colors are overridden by InterpolationColors below. The brush runs
                // from the bottom edge to the top, so color1_data sits at the bottom, color2_data
                // at mid-height and color3_data at the top.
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
