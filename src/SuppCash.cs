/*
 * Records a cash voucher between a supplier and a cash box on a Windows Forms screen: either a
 * payment to the supplier (process id 11) or a receipt from the supplier (12). Each constructor
 * fills the supplier and box lists. It then does one of three things: loads a saved voucher for
 * editing, preselects one supplier for a payment, or leaves a blank voucher whose direction F7 can
 * flip. Hidden id combos stay index-aligned with the visible name combos. Picking a supplier pulls
 * its credit and debit to show the net balance, and the remainder after the paid amount follows
 * it. Saving validates the input, checks the demo limit and the box balance, sends the voucher,
 * and then either resets for the next entry or closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Sales_Stocks
{
    public class SuppCash : Form
    {
        #region Controls
        private Button clos;
        private Label title;
        private Label label9;
        private TextBox paid;
        private Label label8;
        private TextBox change;
        private TextBox total_sum;
        private Label label16;
        private TextBox billno_txt;
        private Label label14;
        private DateTimePicker bill_date;
        private Label label11;
        private TextBox serach_supps;
        private Button save;
        private ComboBox suppid;
        private ComboBox suppname;
        private Label label12;
        private TextBox Fdebit;
        private Label label13;
        private TextBox Fcredit;
        private Label label1;
        private Panel panel1;
        private Label label17;
        private TextBox notes;
        private Panel keyspanel;
        private Label label34;
        private Label label35;
        private Label label30;
        private Label label31;
        private Label label28;
        private Label label29;
        private Label label23;
        private Label label22;
        private Label f7l;
        private Label f7;
        private Label label2;
         private ComboBox bankid;
        private ComboBox bankname;



        /// <summary>
        /// Set by the payment constructor; a successful save then closes the form instead of
        /// resetting it.
        /// </summary>
        private bool ForPay = false;
        #endregion

        /// <summary>
        /// Current voucher direction, always pidout (11) or pidin (12); it decides which of credit
        /// or debit the amount is saved to and how the net balance is signed.
        /// </summary>
        private int pid = 11;
        private IContainer components = null;
        /// <summary>
        /// Number of the voucher being edited; it stays 0 for a new voucher and is sent as
        /// Processno on save.
        /// </summary>
        private int CheckNo=0;
        /// <summary>
        /// True when an existing voucher was loaded; it switches CheckBalance to compare against
        /// the stored amount and makes save close the form.
        /// </summary>
        private bool Edit = false;
        private int pidout = 11;
        private int pidin = 12;
        /// <summary>
        /// Window and title captions for the two directions; changecash swaps them, and f7l always
        /// shows the caption of the other direction, the one F7 would switch to.
        /// </summary>
        private string cashout = "ايصال دفع لمورد";
        private string cashin = "ايصال قبض من مورد";
        /// <summary>
        /// Placeholder text for the search box; serach_supps_Enter clears it only while it still
        /// matches exactly.
        /// </summary>
        private string srch = "ابحث فى الموردين من هنا";
      
        /// <summary>
        /// With no arguments this opens a blank voucher. With one argument, x[0] is a saved voucher
        /// number that is loaded for editing, and the F7 direction toggle is hidden so the stored
        /// direction cannot change.
        /// </summary>
        public SuppCash(params int[] x)
        {
            InitializeComponent();
            serach_supps.Text = srch;
            datafill();
            if (x.Length != 0)
            {
                Edit = true;
                CheckNo = x[0];
                databind();
                this.Name = this.Name + " " +CheckNo.ToString();
                this.Text=  this.Text  + " " + CheckNo.ToString();
                f7.Visible = false;
                f7l.Visible = false;
            }
        }
        /// <summary>
        /// Opens a payment voucher fixed to supplier x. Setting suppid.Text is relied on to select
        /// that id, so suppname is filled before the window title reads it. The name box and search
        /// are disabled so the supplier cannot be changed.
        /// </summary>
        public SuppCash(int x , bool forpay)
        {
            InitializeComponent();
            serach_supps.Text = srch;
            datafill();
            ForPay = true;
            suppid.Text = x.ToString();
            f7.Visible = false;
            f7l.Visible = false;
            this.Name = this.Name + " " + x.ToString();
            suppname.Enabled = false;
            serach_supps.Enabled = false;
            this.Text = this.Text + " " + suppname.Text;
        }
        /// <summary>
        /// pid is set to the opposite of the stored direction because changecash flips it back. For
        /// a stored 11, pid becomes 12, and changecash then restores 11 and sets the payment
        /// captions and total. The paid amount and balances are assigned after suppid, so a reset
        /// from the supplier selection handler does not clear the loaded values.
        /// </summary>
        private void databind()
        {
            suppcashes ch= new suppcashes();
            SuppProcess s=ch.GetCheck(CheckNo);
            bill_date.Value = s.edate.Date;
            suppid.Text=s.suppid.ToString();
            bankid.Text=s.bankid.ToString();
            Fcredit.Text=s.credit.ToString();
            Fdebit.Text=s.debit.ToString();
            paid.Text = s.billsum.ToString();
            notes.Text = s.notes;
            billno_txt.Text=s.Processno.ToString();
            if (s.processid == pidout)
            {
                pid = pidin;
            }
            else pid = pidout;
            changecash();


        }
        private void SuppCash_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Flips the direction and recomputes the net balance from the credit and debit boxes,
        /// treating unparsable text as 0. For example, with credit 300 and debit 100, a payment
        /// shows 200 and a receipt shows -200.
        /// </summary>
        private void changecash()
        {
            if (pid == pidout)
            {
                pid = pidin;
                f7l.Text = cashout;
                title.Text = cashin;
                this.Text = cashin;
                double cr = 0, db = 0;
                double.TryParse(Fcredit.Text.ToString(), out cr);
                double.TryParse(Fdebit.Text.ToString(), out db);
                total_sum.Text = Math.Round(db - cr,2).ToString();
            }
            else
            {
                pid = pidout;
                f7l.Text = cashin;
                title.Text = cashout;
                this.Text = cashout;
                double cr = 0, db = 0;
                double.TryParse(Fcredit.Text.ToString(), out cr);
                double.TryParse(Fdebit.Text.ToString(), out db);
                total_sum.Text = Math.Round(cr - db,2).ToString(); ;

            }
            title.Left = (this.Width - title.Width) / 2;
        }
        /// <summary>
        /// Names and ids are added in the same order, so the same index in suppname and suppid (and
        /// in bankname and bankid) refers to the same record. This alignment is what the
        /// SelectedIndexChanged handlers depend on.
        /// </summary>
        private void datafill()
        {
            suppliers s = new suppliers();
            foreach (supplier sup in s.GetAllsuppliers())
            {
                suppname.Items.Add(sup.suppname);
                suppid.Items.Add(sup.suppid);

            }
            banks b = new banks();
            foreach (Bank ba in b.GetAllBanks())
            {
                bankname.Items.Add(ba.bankname);
                bankid.Items.Add(ba.bankid);

            }
            // Preselects the station's default box and takes a fresh voucher number; the form
            // always starts in payment mode.
            bankid.Text=Stationdata.DBankID.ToString();
            suppcashes cc = new suppcashes();
            billno_txt.Text = cc.NewCheckNo().ToString();
            pid = pidout;
            f7l.Text = cashin;
            title.Text = cashout;
            this.Text = cashout;
        }

        /// <summary>
        /// The two supplier handlers set each other's index; because SelectedIndexChanged fires
        /// only on an actual change, the second assignment ends the cycle.
        /// </summary>
        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppid.SelectedIndex= suppname.SelectedIndex;
        }

        /// <summary>
        /// Loads the selected supplier's running credit and debit. The net is credit minus debit
        /// for a payment and debit minus credit for a receipt, rounded to 2 places. The paid amount
        /// is cleared so the remainder restarts. With no selection, every amount shows 0.
        /// </summary>
        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
            if (suppid.SelectedIndex != -1)
            {
                suppliers s = new suppliers();
                int sid=int.Parse(suppid.Text.ToString());
                supplier su = s.GetsupplierData(sid);
                Fcredit.Text = su.Fcredit.ToString();
                Fdebit.Text = su.Fdebit.ToString();
                if (pid == pidout)
                {
                    total_sum.Text = Math.Round((su.Fcredit - su.Fdebit), 2).ToString();
                }
                else
                {
                    total_sum.Text = Math.Round((su.Fdebit - su.Fcredit), 2).ToString();
                }
                paid.ResetText();
            }
            else
            {
                Fcredit.Text = "0";
                Fdebit.Text = "0";
                total_sum.Text = "0";
                paid.Text = "0";
            }
        }

        private void serach_supps_Enter(object sender, EventArgs e)
        {
            if (serach_supps.Text.ToString() == srch)
            {
                serach_supps.ForeColor = Color.Black;
                serach_supps.ResetText();
            }
        }

        /// <summary>
        /// Runs only while the box has focus, so the placeholder set in code does not trigger a
        /// search. The lists are rebuilt from the search results and the displayed balances are
        /// cleared, because the previous selection is gone.
        /// </summary>
        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            if (serach_supps.Focused)
            {
           
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers s = new suppliers();
                foreach (supplier su in s.Searchsuppliers(serach_supps.Text.ToString(),true))
                {
                    suppname.Items.Add(su.suppname);
                    suppid.Items.Add(su.suppid);

                }
                suppname.ResetText();
                Fcredit.ResetText();
                Fdebit.ResetText();
                total_sum.Text = "0";
                paid.Text = "0";
                
        }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
   
        /// <summary>
        /// Fills the client area with a vertical gradient from the bottom edge to the top. The
        /// middle stop sits at position 0, so the blend runs from the second color at the bottom to
        /// the third at the top. The catch covers a zero-height client area, where both gradient
        /// points coincide and brush creation throws.
        /// </summary>
        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float animate = 0.0f, animationsource = 0.0f;

                LinearGradientBrush brush;
                brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cbcool = new ColorBlend();
                cbcool.Colors = new Color[3] { Sale_Stock.color1_supps, Sale_Stock.color2_supps, Sale_Stock.color3_supps };
                cbcool.Positions = new float[3] { 0.0f, animate, 1.0f };
                brush.InterpolationColors = cbcool;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                animate += animationsource;
                if (animate > 1.0f || animate < 0.0f)
                    animationsource = -animationsource;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Remainder = net balance minus paid, rounded to 2 places, with unparsable text read as 0;
        /// for example, 150.5 - 100 gives 50.5. The same calculation runs whenever either box
        /// changes.
        /// </summary>
        private void paid_TextChanged(object sender, EventArgs e)
        {
            double cr = 0, pd = 0; double.TryParse(total_sum.Text.ToString(), out cr);
            double.TryParse(paid.Text.ToString(), out pd);
            change.Text = Math.Round( (cr - pd),2).ToString();
        }

        private void total_sum_TextChanged(object sender, EventArgs e)
        {
            double cr = 0, pd = 0; double.TryParse(total_sum.Text.ToString(), out cr);
            double.TryParse(paid.Text.ToString(), out pd);
            change.Text = Math.Round( (cr - pd),2).ToString();
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Checks run in this order: a supplier is chosen, the amount is nonzero (unparsable text
        /// counts as 0), and a box is chosen. Each failure shows a message and moves focus to the
        /// field at fault. A payment stores the amount as debit and a receipt stores it as credit.
        /// </summary>
        private void saves()
        {
            if (suppid.SelectedIndex == -1 || suppname.Text == "")
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
                suppname.Focus();
            }
            else
            {
                double pd = 0; double.TryParse(paid.Text.ToString(), out pd);
                if (pd == 0)
                {
                    MessageBox.Show("يرجى ادخال المبلغ أولاً");
                    paid.Focus();
                }
                else
                {
                    if (bankid.SelectedIndex == -1)
                    {
                        MessageBox.Show("يرجى اختيار خزينة أولاً");
                        bankname.Focus();
                    }
                    else
                    {
                        SuppProcess p = new SuppProcess();
                        p.edate = bill_date.Value;
                        p.notes = notes.Text.ToString();
                        p.suppid = int.Parse(suppid.Text.ToString());
                        p.bankid = int.Parse(bankid.Text.ToString());
                        p.Processno = CheckNo;
                        p.processid = pid;
                        if (p.processid == pidout)
                        {
                            p.debit = pd;
                        }
                        else { p.credit = pd; }
                        // The voucher is sent only if the demo limit and the box balance both
                        // allow it; afterward the form resets for another entry, or closes when it
                        // was opened to edit or to pay.
                        if (checkDemo())
                        {


                            if (CheckBalance())
                            {
                                this.Cursor = Cursors.WaitCursor;
                                suppcashes pr = new suppcashes();
                                pr.Send_Check(p);
                                Gnomode();
                                this.Cursor = Cursors.Default;
                                if (Edit || ForPay) this.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For a new payment, the amount may not exceed the box balance: balance 500 with 600 paid
        /// is refused. Receipts are always allowed because they add to the box.
        /// </summary>
        private bool CheckBalance()
        {
            banks B= new banks();
            double balance = B.GetBankBalance(int.Parse(bankid.Text.ToString()));
            double paidsum = 0;
            double.TryParse(paid.Text.ToString(), out paidsum);
            if (!Edit)
            {
                
                if (pid == 11 && balance < paidsum)
                {
                    MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة"); paid.Focus(); return false;
                }
                else { return true; }
            }
            else
            {
                // When editing, the stored voucher's amount is first backed out of the balance,
                // but only if it was saved to the same box.
                suppcashes ch = new suppcashes();
                SuppProcess s=ch.GetCheck(CheckNo);
                // The old amount is reversed only against the box it was saved in.
                bool samebox = s.bankid == int.Parse(bankid.Text.ToString());
                double oldsum = samebox ? s.billsum : 0;
                if (pid == s.processid)
                {
                    // Edited payment: balance 200, old payment 300, new payment 450 gives 200 +
                    // 300 - 450 = 50, so it is allowed. Edited receipt: balance 100, old receipt
                    // 300, new receipt 150 gives 100 - 300 + 150 = -50, so it is refused.
                    if (pid == 11)
                    {
                        if (balance+oldsum - paidsum < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة"); paid.Focus(); return false;
                        }
                        else { return true; }
                    }
                    else
                    {
                        if (balance - oldsum + paidsum < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب"); paid.Focus(); return false;
                        }
                        else { return true; }
                    }
                }
                else
                {
                    // Switching a receipt to a payment removes the old receipt and also pays out
                    // the new amount, so both are subtracted. Switching a payment to a receipt
                    // only adds to the box and passes.
                    if (pid == 11 && s.processid == 12)
                    {
                        // تغيير العملية من سند إلى دفع مبلغ وقبضه من الخزينة مرة أخرى
                        if (balance - oldsum - paidsum < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب"); paid.Focus(); return false;
                        }
                        
                    }
                    return true;
                }
            }
          
        }
        /// <summary>
        /// In the demo build, saving is blocked once the purchases move count reaches 50; the full
        /// build always passes.
        /// </summary>
        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo) return true;

            bool ch = true;

            purchases p = new purchases();
            if (p.movesCount() >= 50)
            {
                ch = false;
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");

            }

            return ch;

        }

        /// <summary>
        /// Clearing the supplier index makes the supplier handlers zero every amount; the date and
        /// box stay as they were for the next voucher.
        /// </summary>
        private void Gnomode()
        {
            suppname.SelectedIndex = -1;
            notes.ResetText();
            suppcashes ch = new suppcashes();
            billno_txt.Text = ch.NewCheckNo().ToString();
        }
        /// <summary>
        /// Accepts digits, backspace and a single dot, and at most two decimals. "12.34" has its
        /// dot at Length-3, so further keys are blocked. The Length &gt; 2 test keeps "12" from
        /// being blocked: with no dot, LastIndexOf returns -1, which also equals 2 - 3.
        /// </summary>
        private void paid_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strMessage = ((TextBox)sender).Text.ToString();
            int k = strMessage.LastIndexOf('.');
            if (k == strMessage.Length - 3 && strMessage.Length > 2
             && e.KeyChar != '\b')
                e.Handled = true;
            else if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in strMessage)
                    if (c.ToString() == ".")
                    { e.Handled = true; break; }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Keeps the panel and title centered and repaints so the gradient covers the new size.
        /// </summary>
        private void SuppCash_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control does. KeyData is
        /// compared as a string, so a function key pressed with a modifier matches nothing. F1
        /// focuses search, F7 flips direction only while its hint is visible, F4 saves, F11 opens
        /// the selected supplier's data, and F8 closes.
        /// </summary>
        private void SuppCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                serach_supps.Focus();
            }
            else
                if (e.KeyData.ToString() == Keys.F7.ToString() && f7.Visible)
                {
                    changecash();
                }
                else if (e.KeyData.ToString() == Keys.F4.ToString())
                {
                    save.Focus();
                    saves();
                }
                else if (e.KeyData.ToString() == Keys.F11.ToString())
                {
                    if ((suppid.SelectedIndex != -1))
                    {
                        int supid1 = int.Parse(suppid.Text.ToString());
                        CustSupp_data cust = new CustSupp_data(supid1, true);
                        cust.Show();
                    }
                    else
                    {
                        suppname.Focus();
                    }
                }
                else if (e.KeyData.ToString() == Keys.F8.ToString())
                {
                    this.Close();
                }

        }

        /// <summary>
        /// Keeps the hidden box id aligned with the visible name, in the same way as the supplier
        /// pair.
        /// </summary>
        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex=bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }
        #region فورمات
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout; the hidden suppid and bankid combos hold the ids behind the visible
        /// name lists.
        /// </summary>
        private void InitializeComponent()
        {

            clos = new Button();
            title = new Label();
            label9 = new Label();
            paid = new TextBox();
            label8 = new Label();
            change = new TextBox();
            total_sum = new TextBox();
            label16 = new Label();
            billno_txt = new TextBox();
            label14 = new Label();
            bill_date = new DateTimePicker();
            label11 = new Label();
            serach_supps = new TextBox();
            save = new Button();
            suppid = new ComboBox();
            suppname = new ComboBox();
            label12 = new Label();
            Fdebit = new TextBox();
            label13 = new Label();
            Fcredit = new TextBox();
            label1 = new Label();
            panel1 = new Panel();
            label2 = new Label();
            label17 = new Label();
            bankid = new ComboBox();
            notes = new TextBox();
            bankname = new ComboBox();
            keyspanel = new Panel();
            f7l = new Label();
            f7 = new Label();
            label34 = new Label();
            label35 = new Label();
            label30 = new Label();
            label31 = new Label();
            label28 = new Label();
            label29 = new Label();
            label23 = new Label();
            label22 = new Label();
            panel1.SuspendLayout();
            keyspanel.SuspendLayout();
            SuspendLayout();
            // 
            // clos
            // 
            clos.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            clos.Location = new Point(63, 439);
            clos.Name = "clos";
            clos.Size = new Size(154, 40);
            clos.TabIndex = 4;
            clos.Text = "خــروج";
            clos.UseVisualStyleBackColor = true;
            clos.Click += new EventHandler(clos_Click);
            // 
            // title
            // 
            title.AutoSize = true;
            title.BackColor = Color.Transparent;
            title.Font = new Font("Sakkal Majalla", 36F, FontStyle.Bold);
            title.ForeColor = Color.FromArgb(0, 0, 192);
            title.Location = new Point(229, 2);
            title.Name = "title";
            title.Size = new Size(263, 60);
            title.TabIndex = 90;
            title.Text = "ايصال دفع لمورد";
            title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new Point(223, 236);
            label9.Name = "label9";
            label9.Size = new Size(48, 13);
            label9.TabIndex = 72;
            label9.Text = "المدفوع";
            // 
            // paid
            // 
            paid.Font = new Font("Tahoma", 9F);
            paid.Location = new Point(63, 236);
            paid.Name = "paid";
            paid.Size = new Size(152, 22);
            paid.TabIndex = 1;
            paid.TextAlign = HorizontalAlignment.Center;
            paid.TextChanged += new EventHandler(paid_TextChanged);
            paid.KeyPress += new KeyPressEventHandler(paid_KeyPress);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new Point(221, 278);
            label8.Name = "label8";
            label8.Size = new Size(41, 13);
            label8.TabIndex = 70;
            label8.Text = "الباقى";
            // 
            // change
            // 
            change.BackColor = Color.WhiteSmoke;
            change.Font = new Font("Tahoma", 9F);
            change.Location = new Point(61, 275);
            change.Name = "change";
            change.ReadOnly = true;
            change.Size = new Size(154, 22);
            change.TabIndex = 4;
            change.TabStop = false;
            change.TextAlign = HorizontalAlignment.Center;
            // 
            // total_sum
            // 
            total_sum.BackColor = Color.WhiteSmoke;
            total_sum.Font = new Font("Tahoma", 9F);
            total_sum.Location = new Point(61, 200);
            total_sum.Name = "total_sum";
            total_sum.ReadOnly = true;
            total_sum.Size = new Size(154, 22);
            total_sum.TabIndex = 0;
            total_sum.TabStop = false;
            total_sum.TextAlign = HorizontalAlignment.Center;
            total_sum.TextChanged += new EventHandler(total_sum_TextChanged);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new Point(273, 19);
            label16.Name = "label16";
            label16.Size = new Size(67, 13);
            label16.TabIndex = 100;
            label16.Text = "كود الايصال";
            // 
            // billno_txt
            // 
            billno_txt.Location = new Point(17, 16);
            billno_txt.Name = "billno_txt";
            billno_txt.ReadOnly = true;
            billno_txt.Size = new Size(245, 20);
            billno_txt.TabIndex = 99;
            billno_txt.TabStop = false;
            billno_txt.Text = "Auto...";
            billno_txt.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label14.ImeMode = ImeMode.NoControl;
            label14.Location = new Point(267, 48);
            label14.Name = "label14";
            label14.Size = new Size(75, 13);
            label14.TabIndex = 98;
            label14.Text = "تاريخ الايصال";
            // 
            // bill_date
            // 
            bill_date.Location = new Point(17, 42);
            bill_date.Name = "bill_date";
            bill_date.RightToLeft = RightToLeft.Yes;
            bill_date.RightToLeftLayout = true;
            bill_date.Size = new Size(245, 20);
            bill_date.TabIndex = 5;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new Point(273, 93);
            label11.Name = "label11";
            label11.Size = new Size(45, 13);
            label11.TabIndex = 97;
            label11.Text = "الـمـورد";
            // 
            // serach_supps
            // 
            serach_supps.ForeColor = Color.Gray;
            serach_supps.Location = new Point(17, 66);
            serach_supps.Name = "serach_supps";
            serach_supps.Size = new Size(245, 20);
            serach_supps.TabIndex = 6;
            serach_supps.Text = "ابحث فى الموردين من هنا";
            serach_supps.TextAlign = HorizontalAlignment.Center;
            serach_supps.TextChanged += new EventHandler(serach_supps_TextChanged);
            serach_supps.Enter += new EventHandler(serach_supps_Enter);
            // 
            // save
            // 
            save.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            save.Location = new Point(63, 393);
            save.Name = "save";
            save.Size = new Size(154, 40);
            save.TabIndex = 3;
            save.Text = "حــفــظ";
            save.UseVisualStyleBackColor = true;
            save.Click += new EventHandler(save_Click);
            // 
            // suppid
            // 
            suppid.FormattingEnabled = true;
            suppid.Location = new Point(3, 92);
            suppid.Name = "suppid";
            suppid.Size = new Size(10, 21);
            suppid.TabIndex = 93;
            suppid.Visible = false;
            suppid.SelectedIndexChanged += new EventHandler(suppid_SelectedIndexChanged);
            // 
            // suppname
            // 
            suppname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            suppname.AutoCompleteSource = AutoCompleteSource.ListItems;
            suppname.FormattingEnabled = true;
            suppname.Location = new Point(17, 90);
            suppname.Name = "suppname";
            suppname.RightToLeft = RightToLeft.Yes;
            suppname.Size = new Size(245, 21);
            suppname.TabIndex = 0;
            suppname.SelectedIndexChanged += new EventHandler(suppname_SelectedIndexChanged);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new Point(221, 204);
            label12.Name = "label12";
            label12.Size = new Size(85, 13);
            label12.TabIndex = 105;
            label12.Text = "صافى الحساب";
            // 
            // Fdebit
            // 
            Fdebit.BackColor = Color.WhiteSmoke;
            Fdebit.Font = new Font("Tahoma", 9F);
            Fdebit.Location = new Point(63, 166);
            Fdebit.Name = "Fdebit";
            Fdebit.ReadOnly = true;
            Fdebit.Size = new Size(152, 22);
            Fdebit.TabIndex = 102;
            Fdebit.TabStop = false;
            Fdebit.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new Point(221, 169);
            label13.Name = "label13";
            label13.Size = new Size(33, 13);
            label13.TabIndex = 104;
            label13.Text = "مدين";
            // 
            // Fcredit
            // 
            Fcredit.BackColor = Color.WhiteSmoke;
            Fcredit.Font = new Font("Tahoma", 9F);
            Fcredit.Location = new Point(63, 131);
            Fcredit.Name = "Fcredit";
            Fcredit.ReadOnly = true;
            Fcredit.Size = new Size(152, 22);
            Fcredit.TabIndex = 101;
            Fcredit.TabStop = false;
            Fcredit.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(221, 134);
            label1.Name = "label1";
            label1.Size = new Size(30, 13);
            label1.TabIndex = 103;
            label1.Text = "دائن";
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(bankid);
            panel1.Controls.Add(notes);
            panel1.Controls.Add(bankname);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(Fdebit);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(Fcredit);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(change);
            panel1.Controls.Add(clos);
            panel1.Controls.Add(paid);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(total_sum);
            panel1.Controls.Add(billno_txt);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(bill_date);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(serach_supps);
            panel1.Controls.Add(save);
            panel1.Controls.Add(suppid);
            panel1.Controls.Add(suppname);
            panel1.Location = new Point(181, 65);
            panel1.Name = "panel1";
            panel1.Size = new Size(356, 486);
            panel1.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(292, 371);
            label2.Name = "label2";
            label2.Size = new Size(48, 13);
            label2.TabIndex = 121;
            label2.Text = "الخـزيـنـة";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label17.ImeMode = ImeMode.NoControl;
            label17.Location = new Point(287, 301);
            label17.Name = "label17";
            label17.Size = new Size(53, 13);
            label17.TabIndex = 107;
            label17.Text = "ملاحظات";
            // 
            // bankid
            // 
            bankid.FormattingEnabled = true;
            bankid.Location = new Point(20, 363);
            bankid.Name = "bankid";
            bankid.Size = new Size(10, 21);
            bankid.TabIndex = 120;
            bankid.Visible = false;
            bankid.SelectedIndexChanged += new EventHandler(bankid_SelectedIndexChanged);
            // 
            // notes
            // 
            notes.Location = new Point(17, 326);
            notes.MaxLength = 255;
            notes.Multiline = true;
            notes.Name = "notes";
            notes.Size = new Size(294, 34);
            notes.TabIndex = 2;
            notes.TextAlign = HorizontalAlignment.Center;
            // 
            // bankname
            // 
            bankname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            bankname.AutoCompleteSource = AutoCompleteSource.ListItems;
            bankname.DropDownStyle = ComboBoxStyle.DropDownList;
            bankname.FormattingEnabled = true;
            bankname.Location = new Point(36, 368);
            bankname.Name = "bankname";
            bankname.RightToLeft = RightToLeft.Yes;
            bankname.Size = new Size(245, 21);
            bankname.TabIndex = 119;
            bankname.SelectedIndexChanged += new EventHandler(bankname_SelectedIndexChanged);
            // 
            // keyspanel
            // 
            keyspanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            keyspanel.BackColor = Color.Transparent;
            keyspanel.Controls.Add(f7l);
            keyspanel.Controls.Add(f7);
            keyspanel.Controls.Add(label34);
            keyspanel.Controls.Add(label35);
            keyspanel.Controls.Add(label30);
            keyspanel.Controls.Add(label31);
            keyspanel.Controls.Add(label28);
            keyspanel.Controls.Add(label29);
            keyspanel.Controls.Add(label23);
            keyspanel.Controls.Add(label22);
            keyspanel.Location = new Point(12, 459);
            keyspanel.Name = "keyspanel";
            keyspanel.Size = new Size(145, 92);
            keyspanel.TabIndex = 118;
            // 
            // f7l
            // 
            f7l.AutoSize = true;
            f7l.BackColor = Color.Transparent;
            f7l.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            f7l.ImeMode = ImeMode.NoControl;
            f7l.Location = new Point(28, 38);
            f7l.Name = "f7l";
            f7l.Size = new Size(113, 13);
            f7l.TabIndex = 121;
            f7l.Text = "ايصال قبض من مورد";
            // 
            // f7
            // 
            f7.AutoSize = true;
            f7.BackColor = Color.Transparent;
            f7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            f7.ImeMode = ImeMode.NoControl;
            f7.Location = new Point(3, 38);
            f7.Name = "f7";
            f7.Size = new Size(20, 13);
            f7.TabIndex = 120;
            f7.Text = "F7";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.BackColor = Color.Transparent;
            label34.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label34.ImeMode = ImeMode.NoControl;
            label34.Location = new Point(28, 56);
            label34.Name = "label34";
            label34.Size = new Size(70, 13);
            label34.TabIndex = 119;
            label34.Text = "إلغاء و خروج";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.BackColor = Color.Transparent;
            label35.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label35.ImeMode = ImeMode.NoControl;
            label35.Location = new Point(3, 56);
            label35.Name = "label35";
            label35.Size = new Size(20, 13);
            label35.TabIndex = 117;
            label35.Text = "F8";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = Color.Transparent;
            label30.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label30.ImeMode = ImeMode.NoControl;
            label30.Location = new Point(38, 72);
            label30.Name = "label30";
            label30.Size = new Size(104, 13);
            label30.TabIndex = 114;
            label30.Text = "عرض بيانات المورد";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.BackColor = Color.Transparent;
            label31.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label31.ImeMode = ImeMode.NoControl;
            label31.Location = new Point(3, 72);
            label31.Name = "label31";
            label31.Size = new Size(27, 13);
            label31.TabIndex = 113;
            label31.Text = "F11";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label28.ImeMode = ImeMode.NoControl;
            label28.Location = new Point(29, 20);
            label28.Name = "label28";
            label28.Size = new Size(101, 13);
            label28.TabIndex = 112;
            label28.Text = "حفظ وانهاء العملية";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.BackColor = Color.Transparent;
            label29.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label29.ImeMode = ImeMode.NoControl;
            label29.Location = new Point(3, 20);
            label29.Name = "label29";
            label29.Size = new Size(20, 13);
            label29.TabIndex = 111;
            label29.Text = "F4";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label23.ImeMode = ImeMode.NoControl;
            label23.Location = new Point(29, 4);
            label23.Name = "label23";
            label23.Size = new Size(30, 13);
            label23.TabIndex = 106;
            label23.Text = "بحث";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label22.ImeMode = ImeMode.NoControl;
            label22.Location = new Point(3, 4);
            label22.Name = "label22";
            label22.Size = new Size(20, 13);
            label22.TabIndex = 105;
            label22.Text = "F1";
            // 
            // SuppCash
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(662, 581);
            Controls.Add(keyspanel);
            Controls.Add(panel1);
            Controls.Add(title);
            KeyPreview = true;
            MinimumSize = new Size(678, 619);
            Name = "SuppCash";
            Text = "SuppCash";
            Load += new EventHandler(SuppCash_Load);
            Paint += new PaintEventHandler(purchasing_Paint);
            Resize += new EventHandler(SuppCash_Resize);
            KeyDown += new KeyEventHandler(SuppCash_KeyDown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            keyspanel.ResumeLayout(false);
            keyspanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }

}
