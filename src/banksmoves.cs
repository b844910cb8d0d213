/*
 * Records one cash movement in a cash box. The user picks a branch and a box, enters an amount and
 * notes, and the form saves them as a BankProcess through bankmoves. The operation type is held in
 * pid: changecash sets it and toggles it between 19 and 20, or between 21 and 22 when Taswya is
 * set, or fixes it at 34 when Jard is set. calc and CheckBalance read pid to decide whether the
 * amount lowers or raises the balance. Branches and boxes each use a visible name combo and a
 * hidden id combo, filled in the same order and kept on the same index.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class banksmoves : Form
    {
        /// <summary>
        /// Passing any value for jard puts the form in Jard mode and ignores taswya. Both flags
        /// must be set before datafill, because datafill ends by calling changecash, which reads
        /// them to choose the first pid.
        /// </summary>
        public banksmoves(bool taswya,params bool[] jard)
        {
            InitializeComponent();
            if (jard.Length != 0) { Jard = true; }
            else { Taswya = taswya; }
            datafill();
        }
        /// <summary>
        /// A value of 0 means the form was not opened for a shift. In that case saves takes the
        /// shift number from logs.ShiftSN instead.
        /// </summary>
        private int shiftsn = 0;
        private bool shiftStart=false;
        /// <summary>
        /// Opens in Jard mode for one shift, with the branch and box fixed to those of sbankid. The
        /// branch is set before the box because selecting a branch clears and reloads the box
        /// lists. Setting a combo's Text to the text of one of its items selects that item.
        /// </summary>
        public banksmoves(int shiftSN,bool ShiftStart,int sbankid)
        {
            InitializeComponent();
            shiftsn = shiftSN; 
            Jard = true;
            shiftStart = ShiftStart;
            datafill();
            banks bs=new banks();
            branchid.Text = bs.GetBank(sbankid).branchid.ToString();
            branch.Enabled = false;
            bankid.Text=sbankid.ToString();
            bankname.Enabled = false;
        }
        /// <summary>
        /// Edit is set only by the process-number constructor. It switches CheckBalance to compare
        /// against the stored move and makes saves close the form afterwards.
        /// </summary>
        bool Edit = false;
        bool Taswya = false;
        bool Jard = false;
        /// <summary>
        /// Edit mode. datafill first gives pid a default of 19 through changecash, and databind
        /// then replaces it with the stored type. The balance fields and the F7 toggle are hidden,
        /// so the type of an existing move cannot be switched here.
        /// </summary>
        public banksmoves(int processno)
        {
            InitializeComponent();
            datafill();
            Edit = true;
            ProcessNo = processno;
            databind();
            total_balance.Visible = false;
            total_balance_label.Visible = false;
            after_balance.Visible = false;
            after_balance_label.Visible = false;
            f7.Visible = false;
            f7l.Visible = false;
            this.Name = this.Name + " " + processno.ToString();
            this.Text = this.Text + " " + processno.ToString();
        }
        /// <summary>
        /// Loads the stored move into the controls. The branch is set before the bank id, because a
        /// branch change reloads the box list. The amount is set after the bank id, because a box
        /// change clears the amount.
        /// </summary>
        private void databind()
        {
            bankmoves bm = new bankmoves();
            BankProcess bp = bm.GetMove(ProcessNo);
            bill_date.Value = bp.edate.Date;
            banks bs = new banks();
            branchid.Text = bs.GetBank(bp.bankid).branchid.ToString();
            bankid.Text = bp.bankid.ToString();
            amount.Text =bp.amount.ToString();
            notes.Text = bp.notes;
            processno_txt.Text = bp.processno.ToString();
            pid = bp.processid;
            // Types 21 and 22 form the Taswya pair, and any other type falls into the 19/20 pair.
            // The title shows the current type, and f7l shows the type that F7 would switch to.
            if (bp.processid == 22 || bp.processid == 21)
            {
                Taswya = true;
                if (pid == 21)
                {
                    f7l.Text = Sale_Stock.process[22];
                    title.Text = Sale_Stock.process[21];
                }
                else
                {
                    f7l.Text = Sale_Stock.process[21];
                    title.Text = Sale_Stock.process[22];
                }
            }
            else
            {
                Taswya = false;
                if (pid == 20)
                {
                    f7l.Text = Sale_Stock.process[19];
                    title.Text = Sale_Stock.process[20];
                }
                else
                {
                    f7l.Text = Sale_Stock.process[20];
                    title.Text = Sale_Stock.process[19];
                }
            }
        }

        private void banksmoves_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Fills the client area with a vertical gradient, running from the bottom edge to the top,
        /// in the three colours set on Sale_Stock. Any exception raised while painting is caught
        /// and ignored.
        /// </summary>
        private void banksmoves_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float i = 0.0F;
                float step = 0.0F;
                LinearGradientBrush l = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_banks, Sale_Stock.color2_banks, Sale_Stock.color3_banks };
                cb.Positions = new float[3] { 0, i, 1 };
                l.InterpolationColors = cb;
                e.Graphics.FillRectangle(l, ClientRectangle);
                l.Dispose();
                i += step;
                if (i > 1.0F || i < 0.0F) step = -step;
            }
            catch { }
        }
        /// <summary>
        /// Builds the parallel branch lists, so index n in branch names the id at index n in
        /// branchid. It then selects the station's branch, which loads that branch's boxes. It
        /// shows the next process number and sets the first operation type.
        /// </summary>
        private void datafill()
        {
            barnchs b = new barnchs();
            Branch[] GetAllBranchs = b.GetAllBranchs();
            foreach (Branch bb in GetAllBranchs)
            {
                branch.Items.Add(bb.Branchtname);
                branchid.Items.Add(bb.Branchid);
            }
            // With no branches enabled, only the selector is hidden. branchid is still filled and
            // selected, so the box list is still loaded for the station's branch.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_l.Visible = false;
            }
            branchid.Text = Stationdata.BranchID.ToString();
            bankmoves bsa = new bankmoves();
            processno_txt.Text = bsa.NewProcesskNo().ToString();
            changecash();
        }
        /// <summary>
        /// pid holds the current operation type. ProcessNo stays 0 unless the form was opened to
        /// edit a move.
        /// </summary>
        private int pid = 0;
        private int ProcessNo = 0;
        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }
        /// <summary>
        /// Shows the live balance of the chosen box and clears the amount. Because total_balance is
        /// also wired to amount_TextChanged, after_balance is recalculated. With no box selected,
        /// the balance and amount both show 0.
        /// </summary>
        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
            if (bankid.SelectedIndex != -1)
            {
                int ii = int.Parse(bankid.Text.ToString());
                banks bs =new banks();
                total_balance.Text = bs.GetBankBalance(ii).ToString();
                amount.ResetText(); 
            }
            else { total_balance.Text = "0"; amount.Text = "0"; }
        }
        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// For type 34, only an empty amount is rejected, so an amount of zero can be saved. For
        /// every other type, an amount that parses to zero is rejected, and so is one that does not
        /// parse at all, since TryParse then leaves 0.
        /// </summary>
        private void saves()
        {
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولا");
                bankname.Focus();
            }
            else
            {
                double am = 0.0;
                double.TryParse(amount.Text.ToString(), out am);
                if (pid == 34 && amount.Text.Trim() == "")
                {
                    MessageBox.Show("يرجى ادخال المبلغ أولاً");
                    amount.Focus();
                }
                else if (pid != 34 && am==0)
                {
                    MessageBox.Show("يرجى ادخال المبلغ أولاً");
                    amount.Focus();
                }
                else
                {
                    if (CheckBalance())
                    {
                        BankProcess bp = new BankProcess();
                        bp.edate = bill_date.Value;
                        bp.notes = notes.Text.ToString();
                        bp.bankid = int.Parse(bankid.Text.ToString());
                        bp.processno = ProcessNo;
                        bp.processid = pid;
                        bp.amount = am;
                        // The shift number given to the shift constructor takes priority.
                        // Otherwise the record uses the current shift from logs.
                        if (shiftsn == 0) bp.shiftSN = logs.ShiftSN;
                        else bp.shiftSN = shiftsn;
                        bp.shiftStart = shiftStart;
                        bankmoves bm =new bankmoves();
                        if (checkDemo())
                        {
                            string bname = "";
                            // When the branch selector is hidden, the branch name is sent as an
                            // empty string.
                            if (branch.Visible)
                                bname = branch.Text;
                            this.Cursor = Cursors.WaitCursor;
                            bm.Send_move(bp,bname);
                            // Resets the form for the next entry. Edit and shift forms close
                            // instead, because each handles only one move.
                            Gnomode();
                            this.Cursor = Cursors.Default;
                            if (Edit || shiftsn>0)
                            {
                                this.Close();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Types 20 and 21 lower the balance, and the other types raise it, matching calc. Type 34
        /// skips the check entirely. For a new move, a lowering amount must not exceed the current
        /// balance.
        /// </summary>
        private bool CheckBalance()
        {
            if (pid == 34) return true;
            banks bs = new banks();
            double balanc = bs.GetBankBalance(int.Parse(bankid.Text.ToString()));
            double am = 0;
            double.TryParse(amount.Text.ToString(), out am);
            if (Edit == false)
            {
                if ((pid == 21 || pid == 20) && balanc < am)
                {
                    MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
                    amount.Focus();
                    return false;
                }
                else return true;
            }
            else
            {
                bankmoves bm = new bankmoves();
                BankProcess bp = bm.GetMove(ProcessNo);
                // The stored amount only affects the balance of the cash box it was recorded in.
                if (bp.bankid != int.Parse(bankid.Text.ToString())) bp.amount = 0;
                // The old amount is already included in the balance, so it is reversed before the
                // new one is applied. Example of a lowering move: balance 100, old amount 50, new
                // amount 120 gives 100+50-120=30, which is accepted. Example of a raising move:
                // balance 30, old amount 50, new amount 10 gives 30-50+10=-10, which is rejected.
                if (pid == bp.processid)
                {
                    if (pid == 21 || pid == 20)
                    {
                        if ((balanc + bp.amount - am) < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
                            amount.Focus();
                            return false;
                        }
                        else return true;
                    }
                    else
                    {
                        if ((balanc - bp.amount + am) < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                            amount.Focus();
                            return false;
                        }
                        else return true;
                    }
                }
                else
                {
                    // Changing a raising move into a lowering one removes the old amount and also
                    // takes the new one. Example: balance 100, old deposit 40, new amount 70 gives
                    // 100-40-70=-10, which is rejected. Changing in the other direction is always
                    // accepted.
                    if ((pid == 21 || pid == 20) && (bp.processid == 22 || bp.processid == 19))
                    {
                        if ((balanc - bp.amount - am) < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
                            amount.Focus();
                            return false;
                        }
                    }
                    return true;
                }
            }
        }
        /// <summary>
        /// The full version always passes. The demo version refuses a save once bankmoves reports
        /// 50 or more moves.
        /// </summary>
        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo) return true;
            bool ok = true;
            bankmoves b = new bankmoves();
            if (b.movesCount() >= 50)
            {
                ok = false;
                MessageBox.Show("لقد اكتمل عدد العمليات إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
            }
            return ok;
        }
        /// <summary>
        /// Clearing the box selection also clears the balance and sets the amount to 0, through
        /// bankid_SelectedIndexChanged.
        /// </summary>
        private void Gnomode()
        {
            bankname.SelectedIndex = -1;
            notes.ResetText();
            bankmoves bm = new bankmoves();
            processno_txt.Text = bm.NewProcesskNo().ToString();
        }
        private void amount_TextChanged(object sender, EventArgs e)
        {
            calc();
        }
        /// <summary>
        /// Computes the preview balance from the two text boxes, treating unparsable text as 0.
        /// Example of a lowering type: 150.5 - 20.25 gives 130.25. Any other type adds the amount
        /// instead.
        /// </summary>
        private void calc()
        {
            double blnce = 0;
            double.TryParse(total_balance.Text.ToString(), out blnce);
            double amt = 0;
            double.TryParse(amount.Text.ToString(), out amt);
            if (pid == 21 || pid == 20)
            {
                after_balance.Text = Math.Round((blnce - amt), 2).ToString();
            }
            else
            {
                after_balance.Text = Math.Round((blnce + amt), 2).ToString();
            }
        }
        /// <summary>
        /// Allows only digits, backspace (char 8) and a single decimal point, with at most two
        /// digits after the point. For example, with text "12.34" the point sits at index 2, which
        /// equals 5-3, so any key except backspace is blocked. Text without a point, such as "12",
        /// gives -1 = 2-3, but the Length &gt; 2 test keeps it editable.
        /// </summary>
        private void amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txt = ((TextBox)sender).Text.ToString();
            int inde = txt.LastIndexOf('.');
            if (inde == (txt.Length - 3) && txt.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in txt) if (c.ToString() == ".") { e.Handled = true; break; }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else e.Handled = true;
        }
        /// <summary>
        /// Centres the panel and the title on the new width. The form is then invalidated so the
        /// gradient is repainted at the new size.
        /// </summary>
        private void banksmoves_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form first. KeyData includes modifiers, so a
        /// combination such as Shift+F7 does not match. F7 only works while its hint is visible,
        /// which it is not in edit or Jard mode.
        /// </summary>
        private void banksmoves_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.F7.ToString() && f7.Visible == true)
            {
                changecash();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                saves();
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                this.Close();
            }
        }
        /// <summary>
        /// The first call, with pid still 0, picks 22 when Taswya is set and 19 otherwise. Later
        /// calls swap between the two types of the pair. The title is re-centred because its
        /// auto-sized width follows the new text, and calc refreshes the preview for the new
        /// direction.
        /// </summary>
        private void changecash()
        {
            if (Jard)
            {
                pid = 34;
                total_balance.Visible = false;
                total_balance_label.Visible = false;
                after_balance.Visible = false;
                after_balance_label.Visible = false;
                f7.Visible = false;
                f7l.Visible = false;
                title.Text = Sale_Stock.process[34];
            }
            else if (Taswya)
            {
                if (pid == 22)
                {
                    pid = 21;
                    f7l.Text = Sale_Stock.process[22];
                    title.Text = Sale_Stock.process[21];
                }
                else
                {
                    pid = 22;
                    f7l.Text = Sale_Stock.process[21];
                    title.Text=Sale_Stock.process[22];
                }
            }
            else
            {
                if (pid == 19)
                {
                    pid = 20;
                    f7l.Text = Sale_Stock.process[19];
                    title.Text = Sale_Stock.process[20];
                }
                else
                {
                    pid = 19;
                    f7l.Text = Sale_Stock.process[20];
                    title.Text = Sale_Stock.process[19];
                }
            }
            title.Left = (this.Width - title.Width) / 2;
            calc();
        }

        /// <summary>
        /// The window caption follows the title. The edit constructor appends the process number
        /// after databind, so the number stays on the caption.
        /// </summary>
        private void title_TextChanged(object sender, EventArgs e)
        {
            this.Text = title.Text;
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// Reloads the box lists for the chosen branch. The station's default box is preselected
        /// only when the chosen branch is the station's own branch.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            bankname.Items.Clear();
            bankid.Items.Clear();
            if (branchid.SelectedIndex != -1)
            {
                int br = int.Parse(branchid.Text);
                banks b = new banks();
                Bank[] GetBranchBanks = b.GetBranchBanks(br);
                foreach (Bank bb in GetBranchBanks)
                {
                    bankname.Items.Add(bb.bankname);
                    bankid.Items.Add(bb.bankid);
                }
                if (br == Stationdata.BranchID)
                    bankid.Text = Stationdata.DBankID.ToString();
            }

        }
    }
}
