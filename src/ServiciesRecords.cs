/*
 * Lists call-centre service records of one chosen service kind, either for a date period or
 * without the period applied, in a grid or as a printed report. Load fills the service combo from
 * callcenterdatas, and its selected index is later passed as the service type. Both show and print
 * first run readCriteria, which checks the selection and rewrites the date pickers, then hand the
 * dates, the period flag and the index to callcenterdatas.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Customer-service records of the call centre (complaints, suggestions, notes...): the
    /// records of one service kind, for a period or all of them, shown in a grid and printed as
    /// the customerserverice_records report (callcenterdatas).
    /// </summary>
    public partial class ServiciesRecords : Form
    {
        public ServiciesRecords()
        {
            InitializeComponent();
        }

        private void ServiciesRecords_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The services are listed in id order: index i is report type i (Serviceid i + 1).
            callcenterdatas cd = new callcenterdatas();
            foreach (ServiceItem s in cd.GetLists())
                service.Items.Add(s.Servicename);
            if (service.Items.Count > 0) service.SelectedIndex = 0;
            peroid.Checked = true;
        }

        private void peroid_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are editable only while the period box is ticked.
            d1.Enabled = peroid.Checked;
            d2.Enabled = peroid.Checked;
        }

        /// <summary>
        /// Swaps reversed dates and widens the range to whole days.
        /// </summary>
        private bool readCriteria()
        {
            // With no service chosen, both show and print stop here and do nothing.
            if (service.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار نوع الخدمة");
                return false;
            }
            // The swap comes before truncation so each picker ends at the right end of the range.
            // It runs even when the period box is unticked.
            if (d2.Value < d1.Value) { DateTime t = d2.Value; d2.Value = d1.Value; d1.Value = t; }
            d1.Value = d1.Value.Date;
            // Example: 3 March 14:20 becomes 3 March 23:59:59.
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            return true;
        }

        private void show_Click(object sender, EventArgs e)
        {
            if (!readCriteria()) return;
            callcenterdatas cd = new callcenterdatas();
            records_GV.DataSource = cd.GetServiceRecords_Peroid(d1.Value, d2.Value, peroid.Checked, service.SelectedIndex).Tables[0];
            records_count.Text = records_GV.Rows.Count.ToString();
        }

        private void print_Click(object sender, EventArgs e)
        {
            if (!readCriteria()) return;
            callcenterdatas cd = new callcenterdatas();
            cd.PrintServiceRecords_Peroid(d1.Value, d2.Value, peroid.Checked, service.SelectedIndex, service.Text);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ServiciesRecords_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            // Forces the gradient to repaint at the new size.
            Invalidate();
        }

        private void ServiciesRecords_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // Colours one and two both sit at the bottom edge, so the visible blend runs from
                // colour two at the bottom to colour three at the top.
                blend.Positions = new float[] { 0f, 0f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                brush.Dispose();
            }
            catch { }
        }
    }
}
