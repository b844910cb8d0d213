/*
 * Builds one of three customer reports, picked by the constructor's reportType, in a shared grid.
 * The constructor shows that report's filter panel. Each button handler then builds a heading
 * string from the title and the chosen filter, and calls a maintenceRent_reports method with that
 * heading and the print checkbox. It binds Tables[0] of the returned DataSet to dataView and fills
 * row_count, plus the rounded total for reports 1 and 2. Resize recentres the controls and calls
 * Invalidate, so Paint redraws the gradient background at the new size.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Sales_Stocks
{
    public partial class Reports_maintenceRent : Form
    {
        /// <summary>
        /// 0- تقرير ملفات الآلات
        /// 1- تقرير سداد العملاء اشتراك الصيانة
        /// 2- تقرير تحصيل عملاء الايجار
        /// </summary>
        string[] ReportTitle = {"تـقـريـر ملفات االآلات", "تـقـريـر سداد العملاء", "تـقـريـر تحصيل الايجار للعملاء"};

        /// <summary>
        /// reportType indexes ReportTitle directly, so only 0, 1 and 2 work; any other value throws
        /// IndexOutOfRangeException at the title line. Appending the number to Name gives each
        /// report type its own form name.
        /// </summary>
        public Reports_maintenceRent(int reportType)
        {
            InitializeComponent();
            title.Text = ReportTitle[reportType];
            this.Text = ReportTitle[reportType];
            this.Name += reportType.ToString();

            // Default selection for types 1 and 2; type 0 resets it to the first entry below.
            filesTypes.SelectedIndex = 1 ;

            // The machine-files report never uses the grid's print toggle. Printing is forced on
            // and the checkbox is hidden, so each run prints.
            if (reportType == 0 )
            {
                machinesfiles.Visible = true;
                filesTypes.SelectedIndex = 0;
                dataView.Visible = false;
                print_report.Checked = true;
                print_report.Visible = false;
            }
            else if(reportType == 1)
            {
                susbscriptionPayingStatus_panel.Visible = true;
                // Column index 5 is note_col, the sixth column added in the designer and hidden
                // there. Types 1 and 2 reuse it to show the subscription value.
                dataView.Columns[5].Visible = true;
                dataView.Columns[5].HeaderText = "قيمة الاشتراك";
                tot_label.Visible = true;
                tot.Visible = true;
            }
            else if (reportType == 2)
            {
                end_subscriptions_panel.Visible = true;
                dataView.Columns[5].Visible = true;
                dataView.Columns[5].HeaderText = "قيمة الاشتراك";
                tot_label.Visible = true;
                tot.Visible = true;
            }
            
        }

        private void CustomersSartValue_Load(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void supplierssdata_Resize(object sender, EventArgs e)
        {
            this.title.Left = (this.Width - this.title.Width) / 2;
            this.dataView.Left = (this.Width - this.dataView.Width) / 2;
            // Stretches the grid down to 50 pixels above the form's bottom edge.
            dataView.Height = this.Height - dataView.Top - 50;
            end_subscriptions_panel.Top = 75;
            this.machinesfiles.Top = 75;
            susbscriptionPayingStatus_panel.Top = 70;
            susbscriptionPayingStatus_panel.Left = (this.Width - susbscriptionPayingStatus_panel.Width) / 2;
            machinesfiles.Left = (this.Width - this.machinesfiles.Width) / 2;
            end_subscriptions_panel.Left = (this.Width - end_subscriptions_panel.Width) / 2;           
            this.Invalidate();
        }

        private void CustomersSartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float f = 0;
                float dF = 0;
                LinearGradientBrush lgb;
                // The two red colours are placeholders; InterpolationColors replaces them. The
                // start point is the bottom edge, so blend position 0 is at the bottom.
                lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // With f at 0 the positions are {0, 0, 1}. The second colour starts at the bottom
                // and blends into the third at the top.
                blnd.Positions = new float[3] { 0, f, 1 };
                lgb.InterpolationColors = blnd;
                // Any exception while painting is swallowed. One case is a zero client height,
                // which makes the brush's two points identical.
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
                f = f + dF;
                if (f > 1 || f < 0) { dF = -dF; }
            }
            catch
            { }
        }

        private void printFiles_Click(object sender, EventArgs e)
        {
            string r_contain = title.Text;
            r_contain += "\n";
            r_contain += filesTypes.Text;

            maintenceRent_reports mr = new maintenceRent_reports();
            // filesTypes.SelectedIndex follows the combo item order, 0 to 2, and is passed with
            // the closed-files flag.
            dataView.DataSource = mr.PrintMachinesFiles(filesTypes.SelectedIndex,printClosed.Checked, r_contain, print_report.Checked).Tables[0];
            row_count.Text = dataView.RowCount.ToString();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Swaps the dates when they are reversed, so the heading and the query always get
            // start <= end.
            if (payed_date.Value > payed_end_date.Value)
            {
                DateTime swap = payed_end_date.Value;
                payed_end_date.Value = payed_date.Value;
                payed_date.Value = swap;
            }

            string r_contain = title.Text;
            r_contain += "\n";
            if (radioButton1.Checked)
            {
                r_contain += "تم تسديد الاشتراك فى الفترة من " + payed_date.Value.ToString("yyyy / MM / dd");
                r_contain += "إلى " + payed_end_date.Value.ToString("yyyy / MM / dd");
            }
            else
            {
                r_contain += "يجب تسديد الاشتراك فى الفترة من " + payed_date.Value.ToString("yyyy / MM / dd");
                r_contain += "إلى " + payed_end_date.Value.ToString("yyyy / MM / dd");
            }
            double x_total = 0;
            maintenceRent_reports mr = new maintenceRent_reports();
            // x_total comes back through the out parameter and feeds the total label after
            // rounding.
            dataView.DataSource = mr.EndSubscription(radioButton1.Checked, payed_date.Value, payed_end_date.Value, r_contain, print_report.Checked, out x_total).Tables[0];
            row_count.Text = dataView.RowCount.ToString();
            tot.Text = Math.Round(x_total, 2).ToString();

        }

        private void paying_status_Click(object sender, EventArgs e)
        {
            // Same ordering swap as the date report, applied to the month pickers.
            if (payed_Month.Value > payed_endMonth.Value)
            {
                DateTime swap = payed_endMonth.Value;
                payed_endMonth.Value = payed_Month.Value;
                payed_Month.Value = swap;
            }

            string r_contain = title.Text;
            r_contain += "\n";
            if (payed.Checked)
            {
                // The heading shows day 1 of the start month to day 28 of the end month. Only the
                // text changes; the DateTime values are passed to the query unchanged.
                r_contain += "تم تسديد الفترة من " + payed_Month.Value.Year.ToString() + "/" + payed_Month.Value.Month.ToString() + "/1 إلى " + payed_endMonth.Value.Year.ToString() + "/" + payed_endMonth.Value.Month.ToString() + "/28";
            }
            else
            {
                r_contain += "لم يُسدد الفترة من " + payed_Month.Value.Year.ToString() + "/" + payed_Month.Value.Month.ToString() + "/1 إلى " + payed_endMonth.Value.Year.ToString() + "/" + payed_endMonth.Value.Month.ToString() + "/28";
            }
           
            maintenceRent_reports mr = new maintenceRent_reports();
            double x_total = 0;
            dataView.DataSource = mr.PayingSubscriptionStatus(payed.Checked, payed_Month.Value, payed_endMonth.Value, r_contain, print_report.Checked, out x_total).Tables[0];
            row_count.Text = dataView.RowCount.ToString();
            tot.Text = Math.Round(x_total, 2).ToString();
        }

        /// <summary>
        /// Unlike button6_Click, this handler does no date swap and puts no title line in the
        /// heading. It also always passes false for the paid flag and for printing, plus a trailing
        /// true argument.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            string r_contain = "";
            r_contain += "تحصيل الاشتراك فى الفترة من " + payed_date.Value.ToString("yyyy / MM / dd");
            r_contain += "إلى " + payed_end_date.Value.ToString("yyyy / MM / dd");

            double x_total = 0;
            maintenceRent_reports mr = new maintenceRent_reports();
            dataView.DataSource = mr.EndSubscription(false , payed_date.Value, payed_end_date.Value, r_contain, false,out x_total,true).Tables[0];
            row_count.Text = dataView.RowCount.ToString();
            tot.Text = Math.Round(x_total, 2).ToString();
        }

        private void payed_Month_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the end month equal to the start month. payed_endMonth is disabled in the
            // designer, so this range stays a single month.
            payed_endMonth.Value = payed_Month.Value;
        }
    }
}
