/*
 * The pending list is bound to procs_GV and re-read after every receive or refresh. FillPending
 * calls the selection handler itself, so the notes, OutBankID and the box lists always follow the
 * current row. The receive button rechecks the selection, the chosen box and the stored status
 * before calling Recieve_Transfer, then refills the list.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Receive cash box transfers (menu bankRecieve, grant bank_transfere_recieve): lists the
    /// branch's money transfers not yet received; the selected one shows its notes, the receiving
    /// cash box can be chosen among the boxes of the receiving branch, and Receive marks it
    /// received (the money then enters that box) and prints the slip.
    /// </summary>
    public partial class BankTransfer_Recieve : Form
    {
        /// <summary>
        /// Sending box of the selected transfer, or 0 when none is selected. It is used to reject
        /// receiving into the same box and to name the source box in the text passed to
        /// Recieve_Transfer.
        /// </summary>
        int OutBankID = 0;

        public BankTransfer_Recieve()
        {
            InitializeComponent();
            procs_GV.AutoGenerateColumns = false;
        }

        private void BankTransfer_Recieve_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            FillPending();
        }

        void FillPending()
        {
            procs_GV.DataSource = new banks_Transfers().GetTransfer_uncompleted(Stationdata.BranchID).Tables[0];
            // This is called directly after rebinding, so the detail fields match the new current
            // row and are cleared when the list is empty.
            procs_GV_SelectionChanged(null, null);
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            FillPending();
        }

        /// <summary>
        /// The number of the selected transfer, or 0 when none is selected.
        /// </summary>
        int SelectedNo()
        {
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            // TryParse leaves 0 for a null, DBNull or non-numeric cell, which callers treat as no
            // selection.
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            return no;
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            int no = SelectedNo();
            // Everything is cleared first, so a row with number 0 leaves no stale box list or
            // notes.
            inbankname.Items.Clear();
            inbankid.Items.Clear();
            notes.ResetText();
            OutBankID = 0;
            if (no == 0) return;
            BankTransfer t = new banks_Transfers().GetTransfer(no);
            OutBankID = t.outbankid;
            notes.Text = t.notes;
            banks bs = new banks();
            // The boxes of the receiving branch, with the transfer's own receiving box selected.
            foreach (Bank b in bs.GetBranchBanks(bs.GetBank(t.inbankid).branchid))
            {
                inbankname.Items.Add(b.bankname);
                inbankid.Items.Add(b.bankid);
                // Both items are added before the index is set, because the name list's handler
                // copies the index to inbankid at once and would fail if the id item were missing.
                if (b.bankid == t.inbankid) inbankname.SelectedIndex = inbankname.Items.Count - 1;
            }
        }

        private void inbankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name and id lists are kept parallel. Setting an unchanged index raises no
            // further change event, so the two handlers do not loop.
            inbankid.SelectedIndex = inbankname.SelectedIndex;
        }

        private void inbankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            inbankname.SelectedIndex = inbankid.SelectedIndex;
        }

        private void recieve_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            if (inbankname.SelectedIndex == -1)
            {
                inbankname.Focus();
                MessageBox.Show("يرجى اختيار الخزينة المنقول اليها اولا");
                return;
            }
            // The id is read at the name's index, relying on the two lists being filled in step.
            int inid = int.Parse(inbankid.Items[inbankname.SelectedIndex].ToString());
            if (inid == OutBankID)
            {
                MessageBox.Show("لا يمكن نقل من وإلى نفس الخزينة");
                return;
            }
            banks_Transfers p = new banks_Transfers();
            // Another station may have received it since the list was filled.
            if (p.GetTransferStatus(no))
            {
                MessageBox.Show("تم استلام هذا التحويل بالفعل");
                FillPending();
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The description spans two lines: the source box name, then the chosen box name.
            p.Recieve_Transfer(no, inid, "من خزينة " + new banks().GetBank(OutBankID).bankname + "\n" + "الى خزينة " + inbankname.Text);
            Cursor = Cursors.Default;
            FillPending();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BankTransfer_Recieve_Resize(object sender, EventArgs e)
        {
            // This centres the title, so for a form width of 1000 and a title width of 200, Left
            // becomes 400.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            // Invalidate repaints the gradient at the new size.
            Invalidate();
        }

        private void BankTransfer_Recieve_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The Red colours are replaced by InterpolationColors. Position 0 is the bottom
                // edge and 1 is the top. Because the first two stops share position 0, the fill
                // runs from color2 at the bottom to color3 at the top.
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_banks, Sale_Stock.color2_banks, Sale_Stock.color3_banks };
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
