/*
 * Runs a sales-reports form. The constructor hides order-type options that the current setup turns
 * off. The load handler fills a visible branch-name list and a hidden branch-id list, kept in step
 * by index, and the radio buttons and check boxes enable or clear one another. Each print button
 * puts the dates in order, widens them to whole days and reads the shift number into shiftno, then
 * does one of two things. It either starts one of two PrintDocument jobs, whose PrintPage handlers
 * query report and draw the results down a narrow page, or it hands the same selections to a
 * report method. All paths share shiftno, BranchID, the checked order-type radio (read through
 * orderspeoid and ordertypeprint) and the values in d1 and d2.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    public partial class salesreports : Form
    {
        /// <summary>
        /// Creates the controls first, so the CheckedChanged handlers wired in InitializeComponent
        /// are already live when the Checked assignments below run. Both print jobs are then
        /// pointed at the configured cashier bill printer.
        /// </summary>
        public salesreports()
        {
            InitializeComponent();

            printincome.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printreport.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;

            // Counts the order types that are switched off; hosting adds one even though it hides
            // two radios. For example, take-away off, delivery off, tables on and hosting off
            // gives a count of 3.
            int hiddensalescompts = 0;
            if (!Sale_Stock.TakeAway)
            {
                takeaway.Visible = false;
                hiddensalescompts++;
            }
            // In this mode the take-away radio is relabelled as cash invoices, and ordertypeprint
            // uses the same wording for the printed caption.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                takeaway.Text = "طباعة الفواتير النقدية فقط";
            if (!Sale_Stock.DeliverySystem)
            {
                delivery.Visible = false;
                hiddensalescompts++;
            }
            if (!Sale_Stock.Restruant_Tables)
            {
                resturant.Visible = false;
                hiddensalescompts++;
            }
            if (!Sale_Stock.restruant_tables_sections)
            {
                todeparts.Visible = false;
            }
            // Without hosting, only the all option is left in the upper row, so it is relabelled
            // and checked. That makes orderspeoid return -1 by default.
            if (!Versions.ProgramVersion.hosting)
            {
                hostingonlyF.Visible = false;
                actualT.Visible = false;
                all.Text = "طباعة كل الاوردرات";
                all.Checked = true;
                hiddensalescompts++;
            }
            // With three or four of the four counted types hidden, at most one order type is left.
            // The type split and the all option are removed, and any type still switched on has
            // its radio hidden but checked, so it becomes the fixed filter for orderspeoid and
            // ordertypeprint. Each Checked = true assignment also fires that radio's handler. For
            // example, checking hostingonlyF disables and unticks both splits.
            if (hiddensalescompts >= 3)
            {
                totypes.Visible = false;
                all.Visible = false;
                if (Sale_Stock.TakeAway)
                {
                    takeaway.Visible = false;
                    takeaway.Checked = true;
                }
                if (Sale_Stock.DeliverySystem)
                {
                    delivery.Visible = false;
                    delivery.Checked = true;
                }
                if (Sale_Stock.Restruant_Tables)
                {
                    resturant.Visible = false;
                    resturant.Checked = true;
                }
                if (Versions.ProgramVersion.hosting)
                {
                    hostingonlyF.Visible = false;
                    hostingonlyF.Checked = true;
                }
            }
        }

        #region Attr
        /// <summary>
        /// Shift serial used by both print handlers and the report buttons. The button handlers
        /// refresh it from Shift_Number, and PrintShiftDetailedReport and PrintShiftDetailedIncome
        /// set it directly.
        /// </summary>
        int shiftno = 0;
        /// <summary>
        /// Branch id taken from the hidden id list whenever its selection changes. The value 0
        /// matches the all-branches entry added first in reports_Load.
        /// </summary>
        int BranchID = 0;
        #endregion
        /// <summary>
        /// Index 0 of both lists is the all-branches entry, with id "0", and each branch adds its
        /// name and id at the next matching index, so a position in one list names the same branch
        /// in the other. When the station's branch id text matches an id entry, that entry is
        /// selected. sbranchid_SelectedIndexChanged then selects the name and sets BranchID.
        /// </summary>
        private void reports_Load(object sender, EventArgs e)
        {
            sbranch.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add("0");
            Branch[] bs;
            barnchs bn = new barnchs();
            bs = bn.GetAllBranchs();
            foreach (Branch b in bs)
            {
                sbranch.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            sbranchid.Text = Stationdata.BranchID.ToString();
            // Employee id 1 skips the grant check and keeps the branch list enabled. Every other
            // user can change branch only with the all-branches reports grant.
            if (users.EmpId != 1)//admin
                sbranch.Enabled = users.getGrant("cashier_shifts_allBranchs_reports");
            // Maximising raises Resize, which centres the panel and title for the full-screen
            // width.
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Recentres the panel and title horizontally. For example, a form width of 1000 and a
        /// panel width of 525 give (1000 - 525) / 2 = 237 for the panel's left edge. Invalidate
        /// forces a repaint so the gradient background is redrawn at the new size.
        /// </summary>
        private void reports_Resize(object sender, EventArgs e)
        {
            panel2.Left = (this.Width - panel2.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Copies the chosen branch to the hidden id list by index, which in turn sets BranchID.
        /// The department split is disabled for the all-branches entry at index 0 and enabled for a
        /// single branch.
        /// </summary>
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;

            if (sbranch.SelectedIndex == 0)
            {
                todeparts.Enabled = false;
            }
            else
            {
                todeparts.Enabled = true;
            }

        }

        /// <summary>
        /// Sets the name list to the same index. When that index is already selected, no further
        /// change event is raised, so the two handlers stop after one round trip. TryParse sets
        /// BranchID to 0 when the id text is not a number.
        /// </summary>
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            int.TryParse(sbranchid.Text.ToString(), out BranchID);
        }

        /// <summary>
        /// Fills the client area with a vertical gradient of the three report colours, from the
        /// bottom edge up to the top. The middle colour's position comes from x, which is 0 at the
        /// start of every call. Any exception thrown while painting is caught and ignored, so it
        /// never reaches the form.
        /// </summary>
        private void salesreports_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float x = 0.0f;
                float dx = 0.0f;
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();


                cb.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[] { 0.0f, x, 1.0f };

                brush.InterpolationColors = cb;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                x += dx;
                if (x > 1.0f || x < 0.0f)
                {
                    dx = -dx;
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Prints a shift's sales receipt without the buttons. Checking inashift fires
        /// inashift_CheckedChanged, which enables the shift box and disables the complete report.
        /// shiftno is set directly rather than read from Shift_Number, and the type split is forced
        /// on before printing. BranchID keeps whatever the branch lists last set.
        /// </summary>
        public void PrintShiftDetailedReport(int shiftserial)
        {
            inashift.Checked = true;
            shiftno = shiftserial;
            totypes.Checked = true;
            printreport.Print();
        }

        /// <summary>
        /// Same set-up as PrintShiftDetailedReport, but prints the income receipt through
        /// printincome.
        /// </summary>
        public void PrintShiftDetailedIncome(int shiftserial)
        {
            inashift.Checked = true;
            shiftno = shiftserial;
            totypes.Checked = true;
            printincome.Print();
        }
        /// <summary>
        /// Period mode re-enables the dates and the complete report, and checks the grant again to
        /// decide whether the branch list is enabled. The department split is allowed only when a
        /// single branch is chosen. Leaving period mode locks the branch list and dates, so a shift
        /// report uses whatever BranchID was last selected.
        /// </summary>
        private void branch_perooid_CheckedChanged(object sender, EventArgs e)
        {
            if (inaperoid.Checked)
            {
                sbranch.Enabled = users.getGrant("cashier_shifts_allBranchs_reports");
                d1.Enabled = true;
                d2.Enabled = true;
                complete_report.Enabled = true;
                if (sbranch.SelectedIndex != 0)
                    todeparts.Enabled = true;
                else
                    todeparts.Enabled = false;
            }
            else
            {
                sbranch.Enabled = false;
                d1.Enabled = false;
                d2.Enabled = false;
                complete_report.Enabled = false;

            }
        }

        /// <summary>
        /// Shift mode enables the shift number and the department split, and disables the complete
        /// report. Leaving shift mode only disables the box and re-enables the complete report; the
        /// handler of the other radio in the same panel sets the branch and date controls.
        /// </summary>
        private void inashift_CheckedChanged(object sender, EventArgs e)
        {
            if (inashift.Checked)
            {
                Shift_Number.Enabled = true;
                todeparts.Enabled = true;
                complete_report.Enabled = false;
            }
            else
            {
                Shift_Number.Enabled = false;
                complete_report.Enabled = true;
            }
        }

        /// <summary>
        /// Both the all option and the actual-orders option allow the type and department splits
        /// but clear their ticks, so a split ticked under another option is not carried over.
        /// </summary>
        private void all_CheckedChanged(object sender, EventArgs e)
        {
            if (all.Checked)
            {
                totypes.Checked = false;
                totypes.Enabled = true;
                todeparts.Checked = false;
                todeparts.Enabled = true;

            }
        }

        /// <summary>
        /// Same reset as all_CheckedChanged, for the actual-orders option.
        /// </summary>
        private void actualT_CheckedChanged(object sender, EventArgs e)
        {
            if (actualT.Checked)
            {
                totypes.Checked = false;
                totypes.Enabled = true;
                todeparts.Checked = false;
                todeparts.Enabled = true;
            }
        }

        /// <summary>
        /// For hosting-only orders both splits are unticked and disabled.
        /// </summary>
        private void hostingonlyF_CheckedChanged(object sender, EventArgs e)
        {
            if (hostingonlyF.Checked)
            {
                totypes.Checked = false;
                totypes.Enabled = false;
                todeparts.Checked = false;
                todeparts.Enabled = false;

            }
        }

        /// <summary>
        /// Restaurant orders can still be split by department, but the type split is unticked and
        /// disabled.
        /// </summary>
        private void resturant_CheckedChanged(object sender, EventArgs e)
        {
            if (resturant.Checked)
            {
                totypes.Checked = false;
                totypes.Enabled = false;
                todeparts.Checked = false;
                todeparts.Enabled = true;

            }
        }

        /// <summary>
        /// For take-away only, both splits are unticked and disabled, as for hosting.
        /// </summary>
        private void takeaway_CheckedChanged(object sender, EventArgs e)
        {
            if (takeaway.Checked)
            {
                totypes.Checked = false;
                totypes.Enabled = false;
                todeparts.Checked = false;
                todeparts.Enabled = false;

            }
        }

        /// <summary>
        /// For delivery only, both splits are unticked and disabled, as for hosting and take-away.
        /// </summary>
        private void delivery_CheckedChanged(object sender, EventArgs e)
        {
            if (delivery.Checked)
            {
                totypes.Checked = false;
                totypes.Enabled = false;
                todeparts.Checked = false;
                todeparts.Enabled = false;

            }

        }

        /// <summary>
        /// Turns the checked order-type radio into the code passed to every report query: all gives
        /// -1, delivery 2, hosting 4, restaurant 3 and take-away 1. The final else covers the
        /// actual-orders option and gives 0. The returns section in printreport_PrintPage tests for
        /// -1 and 0 directly.
        /// </summary>
        private int orderspeoid()// no error handler
        {
            int t = 0;
            if (all.Checked)
            {
                t = -1;
            }
            else
            {
                // else if is uesed because some of the orders does not selected be default cansulting i choses hostinf first then delivary then resturant thenn takeaway, then deferant than one
                if (delivery.Checked)
                {
                    t = 2;
                }
                else if (hostingonlyF.Checked)
                {
                    t = 4;
                }
                else if (resturant.Checked)
                {
                    t = 3;
                }
                else if (takeaway.Checked)
                {
                    t = 1;
                }
                else
                {
                    t = 0;
                }
            }
            return t;
        }


        /// <summary>
        /// Builds the order-type caption drawn on the receipts and passed to the report methods.
        /// Outside shift mode it starts with the branch name and a newline, so in period mode with
        /// all orders it is the branch name, then the all-orders caption. The last else is the
        /// actual-orders option, matching code 0 from orderspeoid.
        /// </summary>
        private string ordertypeprint()
        {
            string p = "";
            if (!inashift.Checked)
            {
                p += sbranch.Text;
                p += "\n";
            }

            if (all.Checked)
            {
                p += "كل الاوردرات";
                return p;
            }
            else if (hostingonlyF.Checked)
            {
                p += "اوردرات الضيافة";
                return p;
            }
            else if (delivery.Checked)
            {
                p += "اوردرات الديلفرى";
                return p;
            }
            else if (resturant.Checked)
            {
                p += "اوردرات الصالة";
                return p;
            }
            else if (takeaway.Checked)
            {
                // Uses the cash-invoice wording when the take-away radio carries that label,
                // matching the text set in the constructor.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    p += " الفواتير النقدية";
                else
                    p += "اوردرات التيك أوى";
                return p;
            }
            else //Actual
            {
                p += "الاوردرات الفعلية";
                return p;
            }
        }

        /// <summary>
        /// Prepares the period and the shift, then prints the income receipt. Reversed dates are
        /// swapped, then widened to whole days: picking day 5 to day 3 becomes day 3 at 00:00:00 to
        /// day 5 at 23:59:59.
        /// </summary>
        private void income_Reicept_Click(object sender, EventArgs e)
        {
            if (d2.Value < d1.Value)
            {
                DateTime tmp = d2.Value;
                d2.Value = d1.Value;
                d1.Value = tmp;
            }

            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            // A blank or non-numeric shift number parses to 0, and in shift mode that ends the
            // click without printing or showing a message. The widened dates stay in the pickers,
            // where the print handler reads them.
            int.TryParse(Shift_Number.Text, out shiftno);
            if (inashift.Checked && shiftno == 0) return;

            printincome.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printincome.Print();
        }

        /// <summary>
        /// Draws the income receipt on one page: branch name, a header for the shift or the period,
        /// the order-type caption, then one line for each income detail. top is the running
        /// vertical position, moved down by a fixed step after each line. Setting HasMorePages to
        /// false at the end stops the job after this page.
        /// </summary>
        private void printincome_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.HasMorePages = true;
            StringFormat stringformat = new StringFormat(0, 1);
            stringformat.Alignment = StringAlignment.Near;
            stringformat.LineAlignment = StringAlignment.Near;
            stringformat.SetDigitSubstitution(1, StringDigitSubstitute.Traditional);
            // Right-to-left flow is used for all captions and values drawn on this page.
            stringformat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            Font fi = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fb = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font hf = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font hfb = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font font6mm = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font boldFont6mm = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font font7mm = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font boldFont7mm = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

            setsinfo sif = new setsinfo();
            departs d = new departs();
            report r = new report();

            int top = 10;

            e.Graphics.DrawString(sbranch.Text.ToString(), fb, Brushes.Black, 200, top, stringformat);
            top += 20;

            #region Variable incoming

            int[] shifts;
            string Fromshift = "";
            string Toshift = "";
            string condition = "";

            // Shift mode prints the shift's name, start and end, and filters on a one-shift range.
            // For example, shift 12 gives " between 12 and 12".
            if (inashift.Checked)
            {
                e.Graphics.DrawString(MainForm.TextString("shiftTotalIncome"), fb, Brushes.Black, 260, top, stringformat);
                top += 20;
                e.Graphics.DrawString(shiftno.ToString(), f, Brushes.Black, 240, top, stringformat);
                e.Graphics.DrawString(r.getshiftname(shiftno).ToString(), f, Brushes.Black, 180, top, stringformat);
                top += 20;
                e.Graphics.DrawString(MainForm.TextString("from"), f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(r.getshiftstart(shiftno), f, Brushes.Black, 230, top, stringformat);
                top += 20;
                e.Graphics.DrawString(MainForm.TextString("to"), f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(r.getshiftend(shiftno), f, Brushes.Black, 230, top, stringformat);
                top += 20;
                Fromshift = shiftno.ToString();
                Toshift = shiftno.ToString();
                condition = " between " + Fromshift + " and " + Fromshift;
            }
            else if (inaperoid.Checked)
            {
                e.Graphics.DrawString("تقرير اجمالى الايردات فى فترة", fb, Brushes.Black, 260, top, stringformat);
                top += 20 + 5;
                e.Graphics.DrawString("من", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(cashier.formatdate(d1.Value), f, Brushes.Black, 240, top, stringformat);
                top += 20;
                e.Graphics.DrawString("إلى", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(cashier.formatdate(d2.Value), f, Brushes.Black, 240, top, stringformat);
                top += 20;

                // Period mode asks r for the shifts between d1 and d2 in BranchID. The filter is
                // built from the array it returns.
                shifts = r.GetShiftsInPeroid(BranchID, d1.Value, d2.Value);

                // Two values are used as the first and last shift of a range, with the start of
                // the first and the end of the second printed. For example, [40, 55] gives "
                // between 40 and 55".
                if (shifts.Length == 2)
                {
                    Fromshift = shifts[0].ToString();
                    Toshift = shifts[1].ToString();
                    e.Graphics.DrawString("شفتات من", f, Brushes.Black, 270, top, stringformat);
                    e.Graphics.DrawString(Fromshift, f, Brushes.Black, 180, top, stringformat);
                    e.Graphics.DrawString("إلى", f, Brushes.Black, 140, top, stringformat);
                    e.Graphics.DrawString(Toshift, f, Brushes.Black, 100, top, stringformat);
                    top += 20;
                    e.Graphics.DrawString("من", f, Brushes.Black, 280, top, stringformat);
                    e.Graphics.DrawString(r.getshiftstart(shifts[0]), f, Brushes.Black, 230, top, stringformat);
                    top += 18;
                    e.Graphics.DrawString("إلى", f, Brushes.Black, 280, top, stringformat);
                    e.Graphics.DrawString(r.getshiftend(shifts[1]), f, Brushes.Black, 230, top, stringformat);
                    top += 18;
                    condition = " between " + shifts[0].ToString() + " and " + shifts[1].ToString();
                }
                else
                {
                    string cond = "";
                    // Any count but two becomes an explicit list. For example, [5, 7, 9] becomes
                    // " in (5,7,9)". The list is printed only when there are three or four shifts;
                    // longer lists are still used in the filter.
                    if (shifts.Length > 0)
                    {
                        foreach (int i in shifts)
                            cond += i.ToString() + ",";
                        cond = cond.Remove(cond.Length - 1);
                    }

                    if (shifts.Length < 5)
                    {
                        e.Graphics.DrawString(" شفتات : ", f, Brushes.Black, 270, top, stringformat);
                        e.Graphics.DrawString(cond, f, Brushes.Black, 270, top, stringformat);
                    }
                    // No shifts at all gives " in (-1)", so the list in the filter is never empty.
                    if (cond == "") cond = "-1";
                    condition = " in (" + cond + ")";
                }
            }
            // The caption can hold a branch line and a type line, and top then moves down 36
            // before the separator.
            e.Graphics.DrawString(ordertypeprint(), fb, Brushes.Black, 250, top, stringformat);
            top += 20 + 16;
            #endregion
            e.Graphics.DrawString("======================================", fb, Brushes.Black, 280, top, stringformat);
            top += 18;

            string[] paienames = new string[0];
            // GetDetails returns the income lines and, through paienames, a second array whose
            // entries are drawn beside them at the same index. It receives the branch, the shift
            // filter, both split ticks and the order-type code.
            string[] offerincames = r.GetDetails(out paienames, BranchID, condition, totypes.Checked, todeparts.Checked, orderspeoid());

            for (int i = 0; i < offerincames.Length; i++)
            {
                e.Graphics.DrawString(offerincames[i], fi, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(paienames[i], fi, Brushes.Black, 140, top, stringformat);
                top += 20;
            }
            e.Graphics.DrawString("======================================", fb, Brushes.Black, 280, top, stringformat);
            top += 16;
            // The print time closes the receipt, below the second separator.
            e.Graphics.DrawString(DateTime.Now.ToString(), f, Brushes.Black, 285, top, stringformat);
            top += 16;
            e.Graphics.DrawString("vendor.example  برمجيات المثال", fi, Brushes.Black, 0, top, stringformat);

            e.HasMorePages = false;
        }
        /// <summary>
        /// Same date and shift preparation as income_Reicept_Click, but prints the sales receipt
        /// through printreport.
        /// </summary>
        private void SalesReicept_Click(object sender, EventArgs e)
        {

            if (d2.Value < d1.Value)
            {
                DateTime tmp = d2.Value;
                d2.Value = d1.Value;
                d1.Value = tmp;
            }

            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            int.TryParse(Shift_Number.Text, out shiftno);
            if (inashift.Checked && shiftno == 0) return;

            printreport.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printreport.Print();
        }

        /// <summary>
        /// Draws the sales receipt: the same header as printincome_PrintPage, then item rows for
        /// each department, then returns where they apply, then the income details. In shift mode
        /// the filter is " =" plus the number, for example " =12". Period mode builds the same
        /// between or in filter as the income receipt.
        /// </summary>
        private void printreport_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.HasMorePages = true;
            StringFormat stringformat = new StringFormat(0, 1);
            stringformat.Alignment = StringAlignment.Near;
            stringformat.LineAlignment = StringAlignment.Near;
            stringformat.SetDigitSubstitution(1, StringDigitSubstitute.Traditional);
            stringformat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            Font fii = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fi = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fb = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font hf = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font hfb = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font font6mm = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font boldFont6mm = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font font7mm = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font boldFont7mm = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

            setsinfo sif = new setsinfo();
            departs d = new departs();
            report r = new report();

            string condition = "";

            int top = 10;
            e.Graphics.DrawString(sbranch.Text.ToString(), fb, Brushes.Black, 200, top, stringformat);
            top += 20;

            #region Variable income
            string Fromshift = "";
            string Toshift = "";
            int[] ids;
            if (inashift.Checked)
            {
                e.Graphics.DrawString("تقرير اجمالى الايردات فى شفت", fb, Brushes.Black, 260, top, stringformat);
                top += 20;
                e.Graphics.DrawString(shiftno.ToString(), f, Brushes.Black, 240, top, stringformat);
                e.Graphics.DrawString(r.getshiftname(shiftno).ToString(), f, Brushes.Black, 180, top, stringformat);
                top += 20;
                e.Graphics.DrawString("من", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(r.getshiftstart(shiftno), f, Brushes.Black, 230, top, stringformat);
                top += 20;
                e.Graphics.DrawString("إلى", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(r.getshiftend(shiftno), f, Brushes.Black, 230, top, stringformat);
                top += 20;

                Fromshift = shiftno.ToString();
                Toshift = shiftno.ToString();
                condition = " =" + Fromshift;
            }
            else if (inaperoid.Checked)
            {
                // Puts reversed dates in order again before they are drawn and queried. After a
                // click handler they are already in order.
                if (d2.Value < d1.Value)
                {
                    DateTime tmp = d2.Value;
                    d2.Value = d1.Value;
                    d1.Value = tmp;
                }
                e.Graphics.DrawString("تقرير اجمالى الايردات فى فترة", fb, Brushes.Black, 260, top, stringformat);
                top += 20 + 5;
                e.Graphics.DrawString("من", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(cashier.formatdate(d1.Value), f, Brushes.Black, 240, top, stringformat);
                top += 20;
                e.Graphics.DrawString("إلى", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(cashier.formatdate(d2.Value), f, Brushes.Black, 240, top, stringformat);
                top += 20;
                
                int[] shifts = r.GetShiftsInPeroid(BranchID, d1.Value, d2.Value);

                if (shifts.Length == 2)
                {
                    Fromshift = shifts[0].ToString();
                    Toshift = shifts[1].ToString();
                    e.Graphics.DrawString("شفتات من", f, Brushes.Black, 270, top, stringformat);
                    e.Graphics.DrawString(Fromshift, f, Brushes.Black, 180, top, stringformat);
                    e.Graphics.DrawString("إلى", f, Brushes.Black, 140, top, stringformat);
                    e.Graphics.DrawString(Toshift, f, Brushes.Black, 100, top, stringformat);
                    top += 20;
                    e.Graphics.DrawString("من", f, Brushes.Black, 280, top, stringformat);
                    e.Graphics.DrawString(r.getshiftstart(shifts[0]), f, Brushes.Black, 230, top, stringformat);
                    top += 18;
                    e.Graphics.DrawString("إلى", f, Brushes.Black, 280, top, stringformat);
                    e.Graphics.DrawString(r.getshiftend(shifts[1]), f, Brushes.Black, 230, top, stringformat);
                    top += 18;
                    condition = " between " + shifts[0].ToString() + " and " + shifts[1].ToString();
                }
                else
                {
                    string cond = "";
                    if (shifts.Length > 0)
                    {
                        foreach (int i in shifts)
                            cond += i.ToString() + ",";
                        cond = cond.Remove(cond.Length - 1);
                    }

                    if (shifts.Length < 5)
                    {
                        e.Graphics.DrawString(" شفتات : ", f, Brushes.Black, 270, top, stringformat);
                        e.Graphics.DrawString(cond, f, Brushes.Black, 270, top, stringformat);
                    }
                    if (cond == "") cond = "-1";
                    condition = " in (" + cond + ")";
                }
            }
            // Extra gap before the caption that the income receipt does not add.
            top += 8;
            e.Graphics.DrawString(ordertypeprint(), fb, Brushes.Black, 250, top, stringformat);
            top += 20 + 16;
            #endregion
            e.Graphics.DrawString("======================================", fb, Brushes.Black, 285, top, stringformat);
            top += 18;
            #region departs list

            // Both branches make the same call. The departments come from r, given the branch, the
            // shift filter and the order-type code.
            if (inashift.Checked)
            {
                ids = r.GetDepartsInShifts(BranchID, condition, orderspeoid());
            }
            else
            {
                ids = r.GetDepartsInShifts(BranchID, condition, orderspeoid());
            }

            e.Graphics.DrawString("المبيعات", f, Brushes.Black, 280, top, stringformat);
            top += 18;

            e.Graphics.DrawString("الـصــنـــف", f, Brushes.Black, 280, top, stringformat);
            e.Graphics.DrawString("كمية", f, Brushes.Black, 135, top, stringformat);
            e.Graphics.DrawString("وحدة", f, Brushes.Black, 95, top, stringformat);
            e.Graphics.DrawString("قيمة", f, Brushes.Black, 55, top, stringformat);
            top += 20;
            e.Graphics.DrawString("--------------------------------------------------------", fb, Brushes.Black, 285, top, stringformat);
            top += 12;
            // Holds each department's total. Every GetgroupeditemsInOrders call overwrites it
            // through its out parameter, and it is drawn under that department's rows.
            double totserval = 0;
            foreach (int i in ids)
            {
                string[,] groupeitems;
                if (inashift.Checked)
                {
                    groupeitems = r.GetgroupeditemsInOrders(out totserval, BranchID, condition, i, orderspeoid());
                }
                else
                {
                    groupeitems = r.GetgroupeditemsInOrders(out totserval, BranchID, condition, i, orderspeoid());
                }
                e.Graphics.DrawString(d.GetDepart(i).departname.ToString(), fb, Brushes.Black, 200, top, stringformat);
                top += 22;

                // Each row has four columns, drawn at falling x positions under the matching
                // headers: item, quantity, unit and value. The first dimension of the array is the
                // row count, so a department with no rows prints only its name and total.
                for (int j = 0; j < groupeitems.GetLength(0); j++)
                {
                    // The item column uses the smaller 3 mm font, while the numeric columns use 4
                    // mm.
                    e.Graphics.DrawString(groupeitems[j, 0].ToString(), fii, Brushes.Black, 285, top, stringformat);
                    e.Graphics.DrawString(groupeitems[j, 1].ToString(), fi, Brushes.Black, 130, top, stringformat);
                    e.Graphics.DrawString(groupeitems[j, 2].ToString(), fi, Brushes.Black, 95, top, stringformat);
                    e.Graphics.DrawString(groupeitems[j, 3].ToString(), fi, Brushes.Black, 50, top, stringformat);
                    top += 20;
                }
                e.Graphics.DrawString("========", fi, Brushes.Black, 70, top, stringformat);
                top += 16;
                e.Graphics.DrawString(totserval.ToString(), fi, Brushes.Black, 69, top, stringformat);
                top += 12;
                e.Graphics.DrawString("---------------------------------------------------------------", fi, Brushes.Black, 285, top, stringformat);
                top += 12;
            }
            e.Graphics.DrawString("============================", fb, Brushes.Black, 285, top, stringformat);


            // Returns are listed only in the cash-invoice mode and only for the all (-1) or actual
            // (0) order codes. The section repeats the sales layout using the return queries.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier && (orderspeoid() == -1 || orderspeoid() == 0))
            {
                if (inashift.Checked)
                {
                    ids = r.GetReturnDepartsInShifts(BranchID, condition, orderspeoid());
                }
                else
                {
                    ids = r.GetReturnDepartsInShifts(BranchID, condition, orderspeoid());
                }
                top += 18;
                e.Graphics.DrawString("المرتجعات", f, Brushes.Black, 280, top, stringformat);
                top += 18;
                #region Returns
                e.Graphics.DrawString("الـصــنـــف", f, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString("كمية", f, Brushes.Black, 135, top, stringformat);
                e.Graphics.DrawString("وحدة", f, Brushes.Black, 95, top, stringformat);
                e.Graphics.DrawString("قيمة", f, Brushes.Black, 55, top, stringformat);
                top += 20;
                e.Graphics.DrawString("--------------------------------------------------------", fb, Brushes.Black, 285, top, stringformat);
                top += 12;
                // Clears the total so the returns section starts from zero, not from the last
                // sales department.
                totserval = 0;
                foreach (int i in ids)
                {
                    string[,] groupeitems;
                    if (inashift.Checked)
                    {
                        groupeitems = r.GetReturnGroupeditemsInOrders(out totserval, BranchID, condition, i, orderspeoid());
                    }
                    else
                    {
                        groupeitems = r.GetReturnGroupeditemsInOrders(out totserval, BranchID, condition, i, orderspeoid());
                    }
                    e.Graphics.DrawString(d.GetDepart(i).departname.ToString(), fb, Brushes.Black, 200, top, stringformat);
                    top += 22;

                    for (int j = 0; j < groupeitems.GetLength(0); j++)
                    {
                        e.Graphics.DrawString(groupeitems[j, 0].ToString(), fii, Brushes.Black, 285, top, stringformat);
                        e.Graphics.DrawString(groupeitems[j, 1].ToString(), fi, Brushes.Black, 130, top, stringformat);
                        e.Graphics.DrawString(groupeitems[j, 2].ToString(), fi, Brushes.Black, 95, top, stringformat);
                        e.Graphics.DrawString(groupeitems[j, 3].ToString(), fi, Brushes.Black, 50, top, stringformat);
                        top += 20;
                    }
                    e.Graphics.DrawString("========", fi, Brushes.Black, 70, top, stringformat);
                    top += 16;
                    e.Graphics.DrawString(totserval.ToString(), fi, Brushes.Black, 69, top, stringformat);
                    top += 12;
                    e.Graphics.DrawString("---------------------------------------------------------------", fi, Brushes.Black, 285, top, stringformat);
                    top += 12;
                }
                e.Graphics.DrawString("============================", fb, Brushes.Black, 285, top, stringformat);
                #endregion
            }
            #endregion
            top += 18;

            // The income details come last and are drawn the same way as on the income receipt.
            string[] paienames = new string[0];
            string[] offerincames = r.GetDetails(out paienames, BranchID, condition, totypes.Checked, todeparts.Checked, orderspeoid());
            for (int i = 0; i < offerincames.Length; i++)
            {
                e.Graphics.DrawString(offerincames[i], fi, Brushes.Black, 280, top, stringformat);
                e.Graphics.DrawString(paienames[i], fi, Brushes.Black, 140, top, stringformat);
                top += 20;
            }

            e.Graphics.DrawString("======================================", fb, Brushes.Black, 280, top, stringformat);
            top += 16;
            e.Graphics.DrawString(DateTime.Now.ToString(), f, Brushes.Black, 285, top, stringformat);
            top += 16;
            e.Graphics.DrawString("vendor.example  برمجيات المثال ", fi, Brushes.Black, 0, top, stringformat);


            e.HasMorePages = false;
        }

        /// <summary>
        /// Prepares dates and shift like the receipt buttons, then passes every selection to
        /// report.printSalesReport instead of drawing here: the order-type caption, the type and
        /// department ticks and the units-detail tick.
        /// </summary>
        private void sales_report_Click(object sender, EventArgs e)
        {
            if (d2.Value < d1.Value)
            {
                DateTime tmp = d2.Value;
                d2.Value = d1.Value;
                d1.Value = tmp;
            }
            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);

            int.TryParse(Shift_Number.Text, out shiftno);
            if (inashift.Checked && shiftno == 0) return;

            report r = new report();
            r.printSalesReport(BranchID, inashift.Checked, shiftno, d1.Value, d2.Value, totypes.Checked, todeparts.Checked, orderspeoid(), ordertypeprint(), unitsDetails.Checked);
        }

        /// <summary>
        /// Same preparation as sales_report_Click, then calls report.printIncomeReport, which takes
        /// no units-detail flag.
        /// </summary>
        private void income_report_Click(object sender, EventArgs e)
        {
            if (d2.Value < d1.Value)
            {
                DateTime tmp = d2.Value;
                d2.Value = d1.Value;
                d1.Value = tmp;
            }
            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);

            int.TryParse(Shift_Number.Text, out shiftno);
            if (inashift.Checked && shiftno == 0) return;
            report r = new report();

            r.printIncomeReport(BranchID, inashift.Checked, shiftno, d1.Value, d2.Value, totypes.Checked, todeparts.Checked, orderspeoid(), ordertypeprint());
        }

        /// <summary>
        /// Does not read or check Shift_Number, so shiftno keeps whatever value it last had. The
        /// radio handlers disable this button in shift mode. The branch name text is passed along
        /// with the id.
        /// </summary>
        private void complete_report_Click(object sender, EventArgs e)
        {
            if (d2.Value < d1.Value)
            {
                DateTime tmp = d2.Value;
                d2.Value = d1.Value;
                d1.Value = tmp;
            }
            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);

            report r = new report();

            r.printDetailedIncomeReport(BranchID, inashift.Checked, shiftno, d1.Value, d2.Value, sbranch.Text);
        }

        /// <summary>
        /// Lets only digits and backspace, character 8, into the shift box. Any other typed key is
        /// marked handled and never reaches the text.
        /// </summary>
        private void Shift_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

    }
}
