using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Receive stock transfers (menu stocktransfere_recieve): lists the branch's transfers not yet
    /// received; the selected one shows its sending store and lines, the receiving store can be
    /// chosen among the stores of the receiving branch, and Receive marks it received (its
    /// quantities then enter that store), updates the branch's net prices and prints the slip.
    /// </summary>
    public partial class transfer_Recieve : Form
    {
        int OutStockID = 0;

        public transfer_Recieve()
        {
            InitializeComponent();
            procs_GV.AutoGenerateColumns = false;
            if (Sale_Stock.NO_Control_Items)
                expiredate_col.Visible = false;
            else
                expiredate_col.HeaderText = Sale_Stock.Control_string;
            if (Sale_Stock.NoUnits)
                unit_col.Visible = false;
            if (GeneralSetting.Settings.HidePriceInStockTransfer)
                price_col.Visible = false;
        }

        private void transfer_Recieve_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            FillPending();
        }

        void FillPending()
        {
            items_GV.Rows.Clear();
            procs_GV.DataSource = new Transfers().GetTransfer_uncompleted(Stationdata.BranchID).Tables[0];
            procs_GV_SelectionChanged(null, null);
        }

        /// <summary>
        /// The number of the selected transfer, or 0 when none is selected.
        /// </summary>
        int SelectedNo()
        {
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            return no;
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            int no = SelectedNo();
            items_GV.Rows.Clear();
            instock.Items.Clear();
            instockid.Items.Clear();
            outstock.ResetText();
            OutStockID = 0;
            if (no == 0) return;
            Transfer_Process t;
            foreach (Transfer_Item i in new Transfers().GetTransfer(no, out t))
                items_GV.Rows.Add(i.item, i.unit, i.quantity, i.price, i.expiredate);
            stocks st = new stocks();
            OutStockID = t.outstockid;
            outstock.Text = st.Getstock(t.outstockid).stockname;
            // The stores of the receiving branch, with the transfer's own receiving store selected.
            foreach (stock s in st.GetBranchStocks(st.GetstockBranchID(t.instockid)))
            {
                instock.Items.Add(s.stockname);
                instockid.Items.Add(s.stockid);
                if (s.stockid == t.instockid) instock.SelectedIndex = instock.Items.Count - 1;
            }
        }

        private void recieve_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            if (instock.SelectedIndex == -1)
            {
                instock.Focus();
                MessageBox.Show("يرجى تحديد المخزن المحول اليه أولاً");
                return;
            }
            int inid = int.Parse(instockid.Items[instock.SelectedIndex].ToString());
            if (inid == OutStockID)
            {
                MessageBox.Show("لا يمكن الاستلام فى نفس المخزن المحول منه");
                return;
            }
            Transfers p = new Transfers();
            // Another station may have received it since the list was filled.
            if (p.GetTransferStatus(no))
            {
                MessageBox.Show("تم استلام هذا التحويل بالفعل");
                FillPending();
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Net prices are averaged with the stock on hand before the received quantities enter.
            p.Recieve_Transfer_setnetprice(no, inid);
            p.Recieve_Transfer(no, inid, OutStockID, "من مخزن " + outstock.Text + "\n" + "الى مخزن " + instock.Text);
            Cursor = Cursors.Default;
            FillPending();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void transfer_Recieve_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }

        private void transfer_Recieve_Paint(object sender, PaintEventArgs e)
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
