/*
 * Runs a report screen on delivery drivers' collections. It lists shifts for a branch and fills
 * the delivery grid with per-driver order totals for one of three views: a chosen shift, a date
 * period, or orders still held. It prints those same figures. Each view records which query it
 * used in mode (plus shift_no_1 for a shift), and printing re-runs that query rather than reading
 * the grid. Two pairs of combo boxes hold parallel name and id lists, kept on the same index by
 * mirroring handlers, so the hidden id lists supply the branch number and the driver filter.
 * Printing walks the rows across pages with print_row, which button2_Click resets before each job.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class Delivery_reports : Form
    {
        /// <summary>
        /// Which query the delivery grid and the printout use: 0 means nothing chosen yet and
        /// blocks printing, 1 is a single shift, 2 is a date period, and the print handler's final
        /// else treats every other value, set to 3 by button1_Click_1, as held orders.
        /// </summary>
        int mode = 0;
        // Index of the table row where the next printed page starts.
        int print_row = 0;
        public Delivery_reports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the branch lists, selects the station's own branch, loads its drivers and the
        /// current shifts, and locks the branch choice for every user whose EmpId is not 1.
        /// </summary>
        private void viewingsales_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            Branch[] mahlas;
            barnchs mahlases = new barnchs();
            mahlas = mahlases.GetAllBranchs();
            // Names and ids go into two lists at the same index, so index i of sbranch always
            // names the branch whose id is index i of sbranchid.
            foreach (Branch theEmployee in mahlas)
            {
                sbranch.Items.Add(theEmployee.Branchtname);
                sbranchid.Items.Add(theEmployee.Branchid);
            }
            // Setting the text of the hidden id list selects the matching branch when one exists.
            // Later code reads sbranchid.Text as the branch number.
            sbranchid.Text = Stationdata.BranchID.ToString();
            // Checking and then unchecking forces CheckedChanged to fire with the box off,
            // disabling the driver list and clearing its selection. A single assignment of false
            // would raise nothing on an already unchecked box.
            deli_man.Checked = true;
            deli_man.Checked = false;
            filldeliviers(Stationdata.BranchID);
            if (users.EmpId != 1)
                sbranch.Enabled = false;
            openedshifts();
        }

        /// <summary>
        /// Rebuilds the parallel driver name and id lists for a branch from the employees of type
        /// 1. It clears any typed or selected driver name so the print filter starts empty.
        /// </summary>
        void filldeliviers(int branchid)
        {
            deliveryName.Items.Clear();
            deliveryid.Items.Clear();
            employees emps = new employees();
            employee[] bmps = emps.getempsByType(branchid, 1);
            foreach (employee theEmployee in bmps)
            {
                deliveryName.Items.Add(theEmployee.empname);
                deliveryid.Items.Add(theEmployee.empid);
            }
            deliveryName.ResetText();
        }

        /// <summary>
        /// Loads shifts for the selected branch into the shifts grid. It differs from
        /// showshifts_Click by passing true as the first argument and by using the From/To pickers
        /// without normalising them. The cash total returned through sumcash is not used.
        /// </summary>
        void openedshifts()
        {
            sales_shifts shifts = new sales_shifts();
            int sbranchno = 0;

            // TryParse leaves sbranchno at 0 when the hidden list's text is empty or not a number.
            int.TryParse(sbranchid.Text.ToString(), out sbranchno);
            DataTable sh = new DataTable();
            double sumcash = 0;
            sh = shifts.GetShiftsInPeroid(true, sbranchno, d1.Value, d2.Value, out sumcash).Tables[0];
            try
            {   
                this.shifts.DataSource = sh;
            }
            catch { }
        }

        /// <summary>
        /// Lists shifts of the selected branch between the two pickers, after ordering and widening
        /// them to whole days.
        /// </summary>
        private void showshifts_Click(object sender, EventArgs e)
        {
            // Reversed dates are swapped. For example, d1 = 5th 14:00 and d2 = 3rd 09:00 become d1
            // = 3rd 00:00:00 and d2 = 5th 23:59:59 after the lines below.
            if (d2.Value < d1.Value)
            {
                DateTime d22 = d2.Value;
                d2.Value = d1.Value;
                d1.Value = d22;
            }
            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            int sbranchno = 0;

            int.TryParse(sbranchid.Text.ToString(), out sbranchno);
            sales_shifts shifts = new sales_shifts();
            DataTable sh = new DataTable();
            double sumcash = 0;
            sh = shifts.GetShiftsInPeroid(false, sbranchno, d1.Value, d2.Value, out sumcash).Tables[0];
            try
            {
                this.shifts.DataSource = sh;
            }
            catch { }
        }

        /// <summary>
        /// A click on a data row loads that shift's per-driver totals. Row index -1 is the header
        /// row and is ignored.
        /// </summary>
        private void shifts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int shiftno = 0;
                // Column1 is bound to shiftserial, so the shift number comes from the grid cell,
                // not from the row position.
                int.TryParse(shifts.Rows[e.RowIndex].Cells["Column1"].Value.ToString(), out shiftno);
                sales_shifts sh = new sales_shifts();
                delivery.DataSource = sh.Getdelivery_ordersCost_statics(shiftno).Tables[0];
                report_title.Text = "تقرير تحصيلات فى \nشفت رقم :" + shiftno.ToString();
                // Saved so that printing can repeat the same shift query later.
                shift_no_1 = shiftno;
                mode = 1;
            }
        }

        /// <summary>
        /// Shift number of the last row clicked or entered; used only when mode is 1.
        /// </summary>
        int shift_no_1 = 0;
        private void viewingsales_Resize(object sender, EventArgs e)
        {
            // Keeps the title centred and repaints so the background gradient covers the new
            // client area.
            label1.Left = (this.Width - label1.Width) / 2;
            this.Invalidate();
        }

        private void viewingsales_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float leftAngle = 0.0f;
                float rightAngle = 0.0f;
                // The brush runs from the bottom edge to the top. The red pair given here is
                // replaced by the three report colours set through InterpolationColors below.
                LinearGradientBrush gradientBrush =
                    new LinearGradientBrush(
                    new Point(0, this.ClientSize.Height),
                    new Point(0, 0),
                    Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                blend.Positions = new float[] { 0.0f, leftAngle, 1.0f };
                gradientBrush.InterpolationColors = blend;
                e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
                gradientBrush.Dispose();
                leftAngle += rightAngle;
                if (leftAngle > 1.0f || leftAngle < 0.0f)
                    rightAngle = -rightAngle;
            }
            catch { }
        }

        private void shifts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Does the same work as shifts_CellClick, so moving between rows with the keyboard also
        /// loads the selected shift's totals.
        /// </summary>
        private void shifts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int shiftno = 0;
                int.TryParse(shifts.Rows[e.RowIndex].Cells["Column1"].Value.ToString(), out shiftno);
                sales_shifts sh = new sales_shifts();
                delivery.DataSource = sh.Getdelivery_ordersCost_statics(shiftno).Tables[0];
                report_title.Text = "تقرير تحصيلات فى \nشفت رقم :" + shiftno.ToString();
                shift_no_1 = shiftno;
                mode = 1;
            }
        }

        /// <summary>
        /// Period view: orders and widens the d_1/d_2 range to whole days, loads per-driver totals
        /// for the branch, and appends the summary text returned in statics to the on-screen title.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            sales_shifts sh = new sales_shifts();
            if (d_2.Value < d_1.Value)
            {
                DateTime d22 = d_2.Value;
                d_2.Value = d_1.Value;
                d_1.Value = d22;
            }
            d_1.Value = d_1.Value.Date;
            d_2.Value = d_2.Value.Date.AddDays(1).AddSeconds(-1);
            int sbranchno = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchno);
            string statics;
            delivery.DataSource = sh.Getdelivery_ordersCost_statics(d_1.Value, d_2.Value, sbranchno, out statics).Tables[0];
            report_title.Text = "تقرير تحصيلات فى الفترة\n" + d_1.Value.Date.ToShortDateString() + "\n" + d_2.Value.Date.ToShortDateString() + "\n" + statics;
            mode = 2;
        }

        /// <summary>
        /// Held-orders view for the branch. It takes no dates or shift.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            sales_shifts sh = new sales_shifts();
            int sbranchno = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchno);
            delivery.DataSource = sh.Getdelivery_ordersCost_holded(sbranchno).Tables[0];
            report_title.Text = "تقرير الشيكات تحت التحصيل ";
            mode = 3;
        }

        /// <summary>
        /// Printing needs a driver picked when the driver filter is on, and a view chosen (mode not
        /// 0). print_row is reset so the job starts from the first row even if an earlier job
        /// stopped partway.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (deli_man.Checked && deliveryid.SelectedIndex== -1)
            {
                MessageBox.Show("يرجى اختيار الطيار اولاً");
            }
            else if (mode != 0)
            {
                print_row = 0;
                delivery_report.Print();
            }
        }

        /// <summary>
        /// Draws one page. The framework calls it again while HasMorePages is true. Each page
        /// repeats the company, branch and title header, then re-queries the data for the current
        /// mode and continues from print_row.
        /// </summary>
        private void delivery_report_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Rows that run past the page bottom continue on the next page. HasMorePages ends
            // false once every row has been drawn.
            e.HasMorePages = true;

            // Right-to-left layout with traditional digit substitution, used for every string on
            // the page.
            StringFormat sfl = new StringFormat(0, 1);
            sfl.Alignment = StringAlignment.Near;
            sfl.LineAlignment = StringAlignment.Near;
            sfl.SetDigitSubstitution(1, StringDigitSubstitute.Traditional);
            sfl.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft;

            // Sizes are in millimetres, so text height does not depend on the printer's
            // resolution.
            Font f3 = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f4 = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f4b = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f4bfooter = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f5 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f5bold = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f6 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f6bold = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f7 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f7bold = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);


            setsinfo info = new setsinfo();
            int NL = 10;
            // NL is the running vertical position in page units. Each drawn line advances it by a
            // fixed step.
            e.Graphics.DrawString(info.getinfo().companyname, f4bfooter, Brushes.Black, 220, NL, sfl);
            NL += 20;
            e.Graphics.DrawString(sbranch.Text.ToString(), f4bfooter, Brushes.Black, 200, NL, sfl);
            NL += 20;
            sales_shifts sh = new sales_shifts();
            DataTable dt = new DataTable();
            int sbranchno = 0;
            int.TryParse(sbranchid.Text.ToString(), out sbranchno);
            if (mode == 1)
            {
                dt = sh.Getdelivery_ordersCost_statics(shift_no_1).Tables[0];
                e.Graphics.DrawString("تقرير تحصيلات فى شفت رقم " + shift_no_1.ToString(), f4, Brushes.Black, 240, NL, sfl);
                NL += 20;
            }
            else if (mode == 2)
            {
                // The pickers are re-ordered and widened here too, because the user may have
                // changed them since the period view was loaded.
                if (d_2.Value < d_1.Value)
                {
                    DateTime d22 = d_2.Value;
                    d_2.Value = d_1.Value;
                    d_1.Value = d22;
                }
                d_1.Value = d_1.Value.Date;
                d_2.Value = d_2.Value.Date.AddDays(1).AddSeconds(-1);
                string statics;
                dt = sh.Getdelivery_ordersCost_statics(d_1.Value, d_2.Value, sbranchno, out statics).Tables[0];
                e.Graphics.DrawString("تقرير تحصيلات فى الفترة", f4bfooter, Brushes.Black, 260, NL, sfl);
                NL += 25;
                e.Graphics.DrawString("من", f4, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(cashier.formatdate(d_1.Value), f4, Brushes.Black, 240, NL, sfl);
                NL += 20;
                e.Graphics.DrawString("إلى", f4, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(cashier.formatdate(d_2.Value), f4, Brushes.Black, 240, NL, sfl);
                NL += 20;
                e.Graphics.DrawString(statics, f4bfooter, Brushes.Black, 240, NL, sfl);
                NL += 20;
                NL += 20;
            }
            else
            {
                dt = sh.Getdelivery_ordersCost_holded(sbranchno).Tables[0];

                e.Graphics.DrawString("تقرير الشيكات تحت التحصيل", f4bfooter, Brushes.Black, 260, NL, sfl);
                NL += 20;
            }

            NL += 8;
            e.Graphics.DrawString("======================================", f4bfooter, Brushes.Black, 285, NL, sfl);
            int numrows = dt.Rows.Count;
            // Starts at print_row, so a continuation page resumes at the first row that did not
            // fit on the previous page.
            for (int fc = print_row; fc < numrows; fc++)
            {
                // With the driver filter on, only rows whose empname equals the chosen name are
                // printed. Skipped rows take no space and cannot trigger a page break.
                if (deli_man.Checked)
                    if (dt.Rows[fc]["empname"].ToString() != deliveryName.Text.ToString())
                    {
                        continue;
                    }
                // 136 is one row block without area details: a 21 separator, five 21 lines and a
                // trailing 10. The fc > print_row test puts at least one row on each page, so a
                // very short page cannot loop forever.
                if (fc > print_row && NL + 136 > e.MarginBounds.Bottom)
                {
                    print_row = fc;
                    return;
                }
                // The dashed separator goes between rows only, never before the table's first row.
                // A first row on a later page still gets one.
                if (fc != 0)
                {
                    NL += 21;
                    e.Graphics.DrawString("--------------------------------------------", f4bfooter, Brushes.Black, 285, NL, sfl);
                }
                NL += 21;
                e.Graphics.DrawString("طيار ديلفرى", f4bfooter, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(":", f4bfooter, Brushes.Black, 190, NL, sfl);
                e.Graphics.DrawString(dt.Rows[fc]["empname"].ToString(), f4bfooter, Brushes.Black, 182, NL, sfl);
                NL += 21;
                e.Graphics.DrawString("قيمة الاوردرات", f4bfooter, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(":", f4bfooter, Brushes.Black, 130, NL, sfl);
                e.Graphics.DrawString(dt.Rows[fc]["tot"].ToString(), f4bfooter, Brushes.Black, 120, NL, sfl);
                NL += 21;
                e.Graphics.DrawString("قيمة خدمة التوصيل", f4bfooter, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(":", f4bfooter, Brushes.Black, 130, NL, sfl);
                e.Graphics.DrawString(dt.Rows[fc]["ser"].ToString(), f4bfooter, Brushes.Black, 120, NL, sfl);
                NL += 21;
                e.Graphics.DrawString("اجمالى الاوردرات", f4bfooter, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(":", f4bfooter, Brushes.Black, 130, NL, sfl);
                e.Graphics.DrawString(dt.Rows[fc]["cost"].ToString(), f4bfooter, Brushes.Black, 120, NL, sfl);
                NL += 21;
                e.Graphics.DrawString("عدد الاوردرات", f4bfooter, Brushes.Black, 280, NL, sfl);
                e.Graphics.DrawString(":", f4bfooter, Brushes.Black, 130, NL, sfl);
                e.Graphics.DrawString(dt.Rows[fc]["Co"].ToString(), f4bfooter, Brushes.Black, 120, NL, sfl);
                NL += 10;
                // Optional per-area breakdown for this driver. It uses the same query as the
                // page's mode, narrowed by the driver's empid.
                if (add_areas.Checked)
                {
                    NL += 5;
                    e.Graphics.DrawString("ــــــــــــــــــــــــــــــــــ", f4bfooter, Brushes.Black, 285, NL, sfl);

                    NL += 15;
                    
                    DataTable empar = new DataTable(); ;
                    // Int32.Parse throws if empid is empty or not an integer, which would abort
                    // the page.
                    int dd_id =Int32.Parse(dt.Rows[fc]["empid"].ToString());
                    if (mode == 1)
                    {
                        empar = sh.Getdelivery_ordersCost_statics(shift_no_1,dd_id).Tables[0];
                    }
                    else if (mode == 2)
                    {
                        // Re-applying the normalisation leaves the range unchanged. For example,
                        // 5th 23:59:59 goes to 5th 00:00, then +1 day −1 s gives 5th 23:59:59
                        // again.
                        d_1.Value = d_1.Value.Date;
                        d_2.Value = d_2.Value.Date.AddDays(1).AddSeconds(-1);
                        empar = sh.Getdelivery_ordersCost_statics(d_1.Value, d_2.Value, sbranchno, dd_id).Tables[0];
                    }
                    else
                    {
                        empar = sh.Getdelivery_ordersCost_holded(sbranchno, dd_id).Tables[0];
                    }
                    int ar_rows = empar.Rows.Count;
                    // Each area line prints the ee, cc and tot columns in one row of text, moving
                    // down 21 per line.
                    for (int fc_ar = 0; fc_ar < ar_rows; fc_ar++)
                    {
                        e.Graphics.DrawString(empar.Rows[fc_ar]["ee"].ToString(), f4, Brushes.Black, 280, NL, sfl);
                        e.Graphics.DrawString(empar.Rows[fc_ar]["cc"].ToString(), f4, Brushes.Black, 120, NL, sfl);
                        e.Graphics.DrawString(empar.Rows[fc_ar]["tot"].ToString(), f4, Brushes.Black, 90, NL, sfl);
                        NL += 21;
                    }
                }
            }

            NL += 18;
            e.Graphics.DrawString("======================================", f4bfooter, Brushes.Black, 285, NL, sfl);
            NL += 18;
            e.Graphics.DrawString(DateTime.Now.ToString() , f4, Brushes.Black, 280, NL, sfl);
            


            // Reached only when all rows fit. It resets the position for the next job and ends the
            // document.
            print_row = 0;
            e.HasMorePages = false;
        }

        /// <summary>
        /// Mirrors the visible branch choice onto the hidden id list. Setting the same index again
        /// raises no event, so the two handlers stop after one round.
        /// </summary>
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        /// <summary>
        /// A branch change reloads that branch's drivers and its current shifts. int.Parse here
        /// throws if the id text is not a number.
        /// </summary>
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            filldeliviers(int.Parse(sbranchid.Text.ToString()));
            openedshifts();
        }

        private void opened_Click(object sender, EventArgs e)
        {
            openedshifts();
        }

        /// <summary>
        /// The driver name and id lists share indices, so the selection is mirrored to keep the id
        /// list matching the chosen name.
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
        /// The driver list is usable only while filtering by driver. Turning the filter off clears
        /// the selection, and through the mirror handler the id selection too.
        /// </summary>
        private void deli_man_CheckedChanged(object sender, EventArgs e)
        {
            deliveryName.Enabled = deli_man.Checked;
            if (!deli_man.Checked)
                deliveryName.SelectedIndex = -1;
        }
    }
}
