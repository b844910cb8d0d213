using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Stock transfer totals (menu stocktransferTotals): for every item, the quantity moved
    /// between each pair of stores and lot, in the item's default unit.
    /// </summary>
    public partial class ItemsTransferingstatics : Form
    {
        public ItemsTransferingstatics()
        {
            InitializeComponent();
            sum_GV.AutoGenerateColumns = false;
            if (Sale_Stock.NO_Control_Items)
                s_expiredate_col.Visible = false;
            else
                s_expiredate_col.HeaderText = Sale_Stock.Control_string;
            if (Sale_Stock.NoUnits)
                s_unit_col.Visible = false;
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            FixPeriod();
            Cursor = Cursors.WaitCursor;
            sum_GV.DataSource = new item_moves().GetTransfer_Statics(BranchId(), strt_date.Value, end_date.Value, inperoid.Checked).Tables[0];
            Cursor = Cursors.Default;
        }

        private void ItemsTransferingstatics_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The all-branches entry goes first in both lists, so name and id stay aligned by index.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add(0);
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
            }
            branch.SelectedIndex = 0;
            // Toggling forces CheckedChanged, so both date pickers open disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        /// <summary>
        /// Swaps a reversed range and stretches it from the start day's midnight to the last
        /// second of the end day.
        /// </summary>
        void FixPeriod()
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
        }

        int BranchId()
        {
            return int.Parse(branchid.Items[branch.SelectedIndex].ToString());
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ItemsTransferingstatics_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void ItemsTransferingstatics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
