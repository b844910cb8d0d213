using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Cash box moves archive (menu bankmovesarchive, grant bank_archieve): every move of a cash
    /// box in an optional period (its own moves, transfers, and the sales, payments, expenses and
    /// income that went through it; summed per day, or one row per document when detailed), with
    /// the totals in and out and the box's balance. A cash in/out, adjustment or count move, or a
    /// transfer, shows its log and can be edited in its own screen, printed or deleted; the list
    /// prints as the cash box statement.
    /// </summary>
    public partial class bankmoves_archive : Form
    {
        public bankmoves_archive()
        {
            InitializeComponent();
            procs_GV.AutoGenerateColumns = false;
            log_GV.AutoGenerateColumns = false;
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
        }

        private void bankmoves_archive_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
            }
            // Selecting the station's branch loads its cash boxes and picks the station's own one.
            branchid.Text = Stationdata.BranchID.ToString();
            inperoid.Checked = true;
            inperoid.Checked = false;
            showaccs_Click(null, null);
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            bankname.Items.Clear();
            bankid.Items.Clear();
            if (branchid.SelectedIndex == -1) return;
            int br = int.Parse(branchid.Text);
            foreach (Bank b in new banks().GetBranchBanks(br))
            {
                bankname.Items.Add(b.bankname);
                bankid.Items.Add(b.bankid);
            }
            if (br == Stationdata.BranchID)
                bankid.Text = Stationdata.DBankID.ToString();
            if (bankname.SelectedIndex == -1 && bankname.Items.Count > 0)
                bankname.SelectedIndex = 0;
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        int BankId()
        {
            if (bankname.SelectedIndex == -1) return 0;
            return int.Parse(bankid.Items[bankname.SelectedIndex].ToString());
        }

        void Dates()
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date;
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            Dates();
            log_GV.DataSource = null;
            procs_GV.DataSource = null;
            in_txt.Text = "0";
            out_txt.Text = "0";
            balance_txt.Text = "0";
            int bank = BankId();
            if (bank == 0) return;
            bankmoves bm = new bankmoves();
            DataTable t = (detailed.Checked
                ? bm.GetBankMoves_Detailed_Peroid(bank, strt_date.Value, end_date.Value, inperoid.Checked)
                : bm.GetBankMoves_Peroid(bank, strt_date.Value, end_date.Value, inperoid.Checked)).Tables[0];
            procs_GV.DataSource = t;
            double inn = 0, outt = 0;
            foreach (DataRow r in t.Rows)
            {
                inn += Convert.ToDouble(r["inamount"]);
                outt += Convert.ToDouble(r["outamount"]);
            }
            in_txt.Text = Math.Round(inn, 2).ToString();
            out_txt.Text = Math.Round(outt, 2).ToString();
            balance_txt.Text = new banks().GetBankBalance(bank).ToString();
            procs_GV_SelectionChanged(null, null);
        }

        /// <summary>
        /// The selected row's number and process (0, 0 when none). Rows of other documents
        /// (sales, payments, expenses, income) carry number 0.
        /// </summary>
        int SelectedNo(out int pid)
        {
            pid = 0;
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processid_col"].Value), out pid);
            if (!IsMove(pid) && pid != 23) return 0;
            return no;
        }

        /// <summary>
        /// Cash in (19), out (20), shortage (21), surplus (22) and count (34) are the cash box's own moves.
        /// </summary>
        static bool IsMove(int pid)
        {
            return (pid >= 19 && pid <= 22) || pid == 34;
        }

        /// <summary>
        /// The grant of the screen that records this kind of move.
        /// </summary>
        static bool CanChange(int pid)
        {
            if (pid == 19 || pid == 20) return users.getGrant("bank_in_out");
            if (pid == 21 || pid == 22) return users.getGrant("bank_taswya");
            if (pid == 23) return users.getGrant("bank_transfere");
            return users.getGrant("bank_jard");
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            int pid;
            int no = SelectedNo(out pid);
            edit_btn.Enabled = no != 0 && pid != 34 && CanChange(pid);
            del_btn.Enabled = no != 0 && CanChange(pid);
            print_btn.Enabled = no != 0;
            if (no == 0) log_GV.DataSource = null;
            else if (pid == 23) log_GV.DataSource = new banks_Transfers().GetLog(no).Tables[0];
            else log_GV.DataSource = new bankmoves().GetLog(no).Tables[0];
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            int pid;
            int no = SelectedNo(out pid);
            if (no == 0 || pid == 34) return;
            if (pid == 23) OpenEdit(new banksTransfer(no));
            else OpenEdit(new banksmoves(no));
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            int pid;
            int no = SelectedNo(out pid);
            if (no == 0) return;
            if (pid == 23)
            {
                BankTransfer t = new banks_Transfers().GetTransfer(no);
                banks bs = new banks();
                new banks_Transfers().printMove(no, "من خزينة " + bs.GetBank(t.outbankid).bankname + "\n" + "الى خزينة " + bs.GetBank(t.inbankid).bankname);
            }
            else
                new bankmoves().printMove(no, pid, branch.Visible ? branch.Text : "");
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            int pid;
            int no = SelectedNo(out pid);
            if (no == 0) return;
            // Money that came into this box must still be there to be taken out again.
            double inamount = Convert.ToDouble(procs_GV.CurrentRow.Cells["inamount_col"].Value);
            if (inamount > 0 && new banks().GetBankBalance(BankId()) < inamount)
            {
                MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                return;
            }
            if (MessageBox.Show("هل تريد حذف العملية رقم " + no + " ؟", "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (pid == 23) new banks_Transfers().DelTransfer(no);
            else new bankmoves().DelMove(no);
            showaccs_Click(null, null);
        }

        private void printall_btn_Click(object sender, EventArgs e)
        {
            int bank = BankId();
            if (bank == 0) return;
            Dates();
            bankmoves bm = new bankmoves();
            if (detailed.Checked) bm.PrintBankMoves_Detailed_Peroid(bank, strt_date.Value, end_date.Value, inperoid.Checked);
            else bm.PrintBankMoves_Peroid(bank, strt_date.Value, end_date.Value, inperoid.Checked);
        }

        /// <summary>
        /// Opens the move's own screen in edit mode beside the archive (as a child of the same main
        /// window) and refreshes the list when it closes.
        /// </summary>
        void OpenEdit(Form f)
        {
            if (MdiParent != null)
            {
                f.MdiParent = MdiParent;
                f.ControlBox = false;
                f.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            f.FormClosed += (s, a) => showaccs_Click(null, null);
            f.Show();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bankmoves_archive_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void bankmoves_archive_Paint(object sender, PaintEventArgs e)
        {
            try
            {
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
