/*
 * Shows order statistics per miter employee of one branch and prints them. Branches and employees
 * each sit in a pair of combo boxes, a visible name list and a hidden id list kept in step by
 * index, so the id combo's text supplies the numeric key. The shift grid is filled with open
 * shifts or with shifts in a date range, and picking a shift row fills the delivery grid for that
 * shift. The period and held-check buttons fill the same grid instead. Each fill records its
 * report kind in mode, which printing needs before it will run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class Miters_reports : Form
    {
        public Miters_reports()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Report kind currently in the delivery grid: 0 none yet, 1 one shift, 2 a date period, 3
        /// current held checks. Printing is refused while it is 0, and PrintPage uses it to leave
        /// room for multi-line titles.
        /// </summary>
        int mode = 0;
        private void viewingsales_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Names and ids are added in the same order, so index i in sbranch and index i in
            // sbranchid describe the same branch.
            Branch[] branches;
            barnchs brs = new barnchs();
            branches = brs.GetAllBranchs();
            foreach (Branch br in branches)
            {
                sbranch.Items.Add(br.Branchtname);
                sbranchid.Items.Add(br.Branchid);
            }
            // Setting the text of the id combo to a listed id selects that item, which runs
            // sbranchid_SelectedIndexChanged and syncs the visible branch name.
            sbranchid.Text = Stationdata.BranchID.ToString();
            // Checked changes on both assignments, so deli_man_CheckedChanged runs twice and
            // leaves deliveryName disabled with no selection.
            deli_man.Checked = true;
            deli_man.Checked = false;
            filldeliviers(Stationdata.BranchID);
            // Only the employee with id 1 may switch to another branch.
            if (users.EmpId != 1) { sbranch.Enabled = false; }
          openedshifts();
        }

        /// <summary>
        /// Reloads the paired employee combos with employees of type 2 for the branch. ResetText
        /// clears any name still shown from the previous branch.
        /// </summary>
        private void filldeliviers(int branchid)
        {
            deliveryName.Items.Clear();
            deliveryid.Items.Clear();
            employees es = new employees();
            employee[] emps = es.getempsByType(branchid, 2);
            foreach (employee em in emps)
            {
                deliveryName.Items.Add(em.empname);
                deliveryid.Items.Add(em.empid);
            }
            deliveryName.ResetText();
        }
/// <summary>
/// Passes true with the raw picker values, unlike showshifts_Click, which passes false with whole
/// days. If the hidden id text is not an integer, the branch id stays 0. The out cost is not used.
/// </summary>
private void openedshifts() {
            sales_shifts sh = new sales_shifts();
            int sbranchid1 = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchid1);
            double cost = 0;
            DataTable dt = sh.GetShiftsInPeroid(true, sbranchid1, d1.Value, d2.Value, out cost).Tables[0];
            try { this.shifts.DataSource = dt; }
            catch { }
}
        private void showshifts_Click(object sender, EventArgs e)
        {
            // Swaps the pickers so that d1 is not later than d2. The swapped values are written
            // back, so the user sees the corrected range.
            if (d2.Value < d1.Value)
            {
                DateTime dd = d2.Value;
                d2.Value = d1.Value;
                d1.Value = dd;
            }
            // Widens the range to whole days. For example, 5 Mar 14:30 to 7 Mar 09:00 becomes 5
            // Mar 00:00:00 to 7 Mar 23:59:59.
            d1.Value = d1.Value.Date; d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            int sbranchid1 = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchid1);
            sales_shifts sh = new sales_shifts();
            double cost = 0;
            DataTable dt = sh.GetShiftsInPeroid(false, sbranchid1, d1.Value, d2.Value, out cost).Tables[0];
            try { this.shifts.DataSource = dt; }
            catch { }
        }

        /// <summary>
        /// Ignores the header row (index -1). The shift id is read from the shiftserial column and
        /// falls back to 0 if unparsable. The result replaces the delivery grid, and the title
        /// holds one line break.
        /// </summary>
        private void shifts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) { return; }
            int shiftid = 0;
            int.TryParse(shifts.Rows[e.RowIndex].Cells["Column1"].Value.ToString(), out shiftid);
            sales_shifts sh = new sales_shifts();
            delivery.DataSource = sh.GetMiter_ordersCost_statics(shiftid).Tables[0];
            report_title.Text = "تقرير شيكات فى \nشفت رقم :" + shiftid.ToString();
            mode = 1;
        }

        /// <summary>
        /// Recentres the heading and invalidates the form so the gradient is repainted at the new
        /// size.
        /// </summary>
        private void viewingsales_Resize(object sender, EventArgs e)
        {
            label1.Left = (this.Width - label1.Width) / 2;
            this.Invalidate();
        }

        private void viewingsales_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float index = 0;
                float di = 0.0f;
                // The brush runs from the bottom edge (blend position 0) to the top (position 1),
                // with the three report colours as stops. Any drawing error is swallowed, so a
                // paint never throws.
                LinearGradientBrush gr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[3] { 0.0f, index, 1.0f };
                gr.InterpolationColors = cb;
                e.Graphics.FillRectangle(gr, this.ClientRectangle);
                gr.Dispose();
                index += di;
                if (index > 1 || index < 0) { di = -di; }
            }
            catch { }
        }

        private void shifts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Does the same as shifts_CellClick, so moving through rows with the keyboard also reloads
        /// the delivery grid.
        /// </summary>
        private void shifts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) { return; }
            int shiftid = 0;
            int.TryParse(shifts.Rows[e.RowIndex].Cells["Column1"].Value.ToString(), out shiftid);
            sales_shifts sh = new sales_shifts();
            delivery.DataSource = sh.GetMiter_ordersCost_statics(shiftid).Tables[0];
            report_title.Text = "تقرير شيكات فى \nشفت رقم :" + shiftid.ToString();
            mode = 1;
        }

        /// <summary>
        /// Period report: normalises d_1/d_2 the same way as the shift range, then loads totals for
        /// the branch. The extra text returned through stt is appended to a title that already has
        /// three line breaks.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            sales_shifts sh = new sales_shifts();
            if (d_2.Value < d_1.Value)
            {
                DateTime dd = d_2.Value;
                d_2.Value = d_1.Value;
                d_1.Value = dd;
            }
            d_1.Value = d_1.Value.Date; d_2.Value = d_2.Value.Date.AddDays(1).AddSeconds(-1);
            int sbranchid1 = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchid1);
            string stt = "";
            delivery.DataSource = sh.GetMiter_ordersCost_statics(d_1.Value, d_2.Value, sbranchid1, out stt).Tables[0];
            report_title.Text = "تقرير فترة\n" + d_1.Value.Date.ToShortDateString() + "\n" + d_2.Value.Date.ToShortDateString() + "\n" + stt;
            mode = 2;
        }

        /// <summary>
        /// Loads the held checks for the branch without any date range.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            sales_shifts sh = new sales_shifts();
            int sbranchid1 = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchid1);
            delivery.DataSource = sh.GetMiter_ordersCost_holded(sbranchid1).Tables[0];
            report_title.Text = "تقرير الشيكات الحالية ";
            mode = 3;
        }

        /// <summary>
        /// Does nothing until one of the three report actions has filled the grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (mode != 0)
                delivery_report.Print();
        }

        /// <summary>
        /// Draws the whole report on one page, because HasMorePages ends false however many rows
        /// there are. Coordinates are page units from the left edge, and the right-to-left format
        /// draws each string leftward from its x. Fonts are sized in millimetres.
        /// </summary>
        private void delivery_report_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = true;
            StringFormat draw_format = new StringFormat(0, 1);
            draw_format.Alignment = StringAlignment.Near;
            draw_format.LineAlignment = StringAlignment.Near;
            draw_format.SetDigitSubstitution(1, StringDigitSubstitute.Traditional);
            draw_format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            Font NormalFont = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font NormalFont2 = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font NormalFont1 = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font NormalFontB2 = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font NormalFont4 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font NormalFontB = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font NormalFont5 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font NormalFontB6 = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font NormalFont6 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font NormalFontB5 = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            int xx = 10;
            setsinfo info = new setsinfo();
            e.Graphics.DrawString(info.getinfo().companyname, NormalFontB2, Brushes.Black, 220, xx, draw_format);
            xx += 20;
            e.Graphics.DrawString(sbranch.Text.ToString(), NormalFontB2, Brushes.Black, 200, xx, draw_format);
            xx += 20;
            e.Graphics.DrawString(report_title.Text, NormalFontB2, Brushes.Black, 240, xx, draw_format);
            xx += 20;
            // Gives the title more room when it has more lines. The period title (mode 2) gets 40
            // extra units and the shift title (mode 1) gets 20. Mode 3 titles fit in the base
            // step.
            if (mode == 2)
            {
                xx += 20;
                xx += 20;
            }
            else if (mode == 1) { xx += 20; }
            if (mode == 4) { xx += 20; }

            e.Graphics.DrawString("======================================", NormalFontB2, Brushes.Black, 285, xx, draw_format);
            int cn = delivery.RowCount;
            for (int l = 0; l < cn; l++)
            {
                // When the miter filter is on, only rows whose name equals the chosen employee
                // name are printed.
                if (deli_man.Checked && delivery.Rows[l].Cells["deliver_man"].Value.ToString() != deliveryName.Text.ToString())
                { continue; }
                // Each row block advances 5 × 21 + 10 = 115 units. A 21-unit separator comes
                // before every row block except row 0.
                if (l != 0)
                {
                    xx += 21;
                    e.Graphics.DrawString("--------------------------------------------", NormalFontB2, Brushes.Black, 285, xx, draw_format);
                }
                xx += 21;
                e.Graphics.DrawString("ميتر", NormalFontB2, Brushes.Black, 280, xx, draw_format);
                e.Graphics.DrawString(":", NormalFontB2, Brushes.Black, 190, xx, draw_format);
                e.Graphics.DrawString(delivery.Rows[l].Cells["deliver_man"].Value.ToString(), NormalFontB2, Brushes.Black, 182, xx, draw_format);
                xx += 21;
                e.Graphics.DrawString("قيمة الاوردرات", NormalFontB2, Brushes.Black, 280, xx, draw_format);
                e.Graphics.DrawString(":", NormalFontB2, Brushes.Black, 130, xx, draw_format);
                e.Graphics.DrawString(delivery.Rows[l].Cells["order_val"].Value.ToString(), NormalFontB2, Brushes.Black, 120, xx, draw_format);
                xx += 21;
                e.Graphics.DrawString(" خدمة ", NormalFontB2, Brushes.Black, 280, xx, draw_format);
                e.Graphics.DrawString(":", NormalFontB2, Brushes.Black, 130, xx, draw_format);
                e.Graphics.DrawString(delivery.Rows[l].Cells["service"].Value.ToString(), NormalFontB2, Brushes.Black, 120, xx, draw_format);
                xx += 21;
                e.Graphics.DrawString("اجمالى الاوردرات", NormalFontB2, Brushes.Black, 280, xx, draw_format);
                e.Graphics.DrawString(":", NormalFontB2, Brushes.Black, 130, xx, draw_format);
                e.Graphics.DrawString(delivery.Rows[l].Cells["tot"].Value.ToString(), NormalFontB2, Brushes.Black, 120, xx, draw_format);
                xx += 21;
                e.Graphics.DrawString("عدد الاوردرات", NormalFontB2, Brushes.Black, 280, xx, draw_format);
                e.Graphics.DrawString(":", NormalFontB2, Brushes.Black, 130, xx, draw_format);
                e.Graphics.DrawString(delivery.Rows[l].Cells["Count"].Value.ToString(), NormalFontB2, Brushes.Black, 120, xx, draw_format);
                xx += 10;
            }
            xx += 18; e.Graphics.DrawString("======================================", NormalFontB2, Brushes.Black, 285, xx, draw_format);
            xx += 18;
            e.Graphics.DrawString(DateTime.Now.ToString(), NormalFont1, Brushes.Black, 280, xx, draw_format);
            e.HasMorePages = false;
        }

        /// <summary>
        /// Mirrors the index into the hidden id combo. Assigning an unchanged index raises no
        /// event, so the two handlers do not loop.
        /// </summary>
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            // int.Parse is used here because the text is one of the ids loaded in
            // viewingsales_Load. Changing branch reloads that branch's employees and open shifts.
            filldeliviers(int.Parse(sbranchid.Text.ToString()));
            openedshifts();
        }

        private void opened_Click(object sender, EventArgs e)
        {
            openedshifts();
        }

        /// <summary>
        /// Keeps the hidden employee id aligned with the chosen name.
        /// </summary>
        private void deliveryName_SelectedIndexChanged(object sender, EventArgs e)
        {
            deliveryid.SelectedIndex = deliveryName.SelectedIndex;
        }

        private void deliveryid_SelectedIndexChanged(object sender, EventArgs e)
        {
            deliveryName.SelectedIndex = deliveryid.SelectedIndex;
        }

        /// <summary>
        /// Turns the print filter by employee on or off. Unchecking clears the selection, and that
        /// index change also clears deliveryid through deliveryName_SelectedIndexChanged.
        /// </summary>
        private void deli_man_CheckedChanged(object sender, EventArgs e)
        {
            deliveryName.Enabled = deli_man.Checked;
            if (!deli_man.Checked) deliveryName.SelectedIndex = -1;
        }
    }
}
