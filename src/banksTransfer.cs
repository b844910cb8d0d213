/*
 * A cash-transfer window that moves an amount from a source bank to a destination bank, each
 * picked through a branch selector. The parameterless constructor opens a blank form, and the int
 * constructor loads an existing transfer for editing. Each visible name combo is paired with a
 * hidden id combo filled at the same index, and their change handlers copy SelectedIndex across so
 * both stay in lockstep. Choosing a branch refills that side's bank lists, and choosing a source
 * bank loads its balance. Saving validates the input, checks the balance, demo and edit rules,
 * then calls Send_Transfer and resets the form.
 */
namespace Sales_Stocks {
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  public class banksTransfer : Form {
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox notes;
    private System.Windows.Forms.Label total_balance_label;
    private System.Windows.Forms.Label after_balance_label;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox after_balance;
    private System.Windows.Forms.Button clos;
    private System.Windows.Forms.TextBox amount;
    private System.Windows.Forms.Label title;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.TextBox total_balance;
    private System.Windows.Forms.TextBox processno_txt;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.DateTimePicker bill_date;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button save;
    private System.Windows.Forms.ComboBox outbankid;
    private System.Windows.Forms.ComboBox outbankname;
    private System.Windows.Forms.Panel keyspanel;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox inbankid;
    private System.Windows.Forms.ComboBox inbankname;
    private System.Windows.Forms.ComboBox inbranchid;
    private System.Windows.Forms.Label inbranch_l;
    private System.Windows.Forms.ComboBox inbranch;
    private System.Windows.Forms.ComboBox outbranchid;
    private System.Windows.Forms.Label outbranch_l;
    private System.Windows.Forms.ComboBox outbranch;
    /// <summary>
    /// Bank ids as loaded by databind; saves compares them with the current picks to refuse
    /// changing either bank on a transfer whose status is already set.
    /// </summary>
    private int inbankid_edit = 0;
    private int outbankid_edit = 0;
    /// <summary>
    /// Copied from the loaded record and checked in saves together with GetTransferStatus.
    /// </summary>
    private bool Receieved = false;
    private bool Edit = false;
    private int ProcessNo = 0;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// datafill has to run after InitializeComponent because it fills the combos that method
    /// creates.
    /// </summary>
    public banksTransfer() {
      InitializeComponent();
      datafill(); 
    }
    /// <summary>
    /// datafill runs first so the branch lists exist when databind selects entries by text.
    /// ProcessNo is set before databind because databind reads it. The balance fields are hidden in
    /// this mode.
    /// </summary>
    public banksTransfer(int processno) {
      InitializeComponent();
      datafill();
      Edit = true;
      ProcessNo = processno;
      databind(); 
      total_balance.Visible = false;
      total_balance_label.Visible = false;
      after_balance.Visible = false;
      after_balance_label.Visible = false;
      this.Name = this.Name + " " + processno.ToString();
      this.Text = this.Text + " " + processno.ToString();
    }

    /// <summary>
    /// The order matters. Setting a branch id's Text selects the matching item, which clears and
    /// refills that side's bank lists, so bank ids are set only after their branch. Selecting the
    /// source bank resets amount, so amount is written last.
    /// </summary>
    private void databind() {
      banks_Transfers b = new banks_Transfers();
      BankTransfer t = b.GetTransfer(ProcessNo);
      bill_date.Value = t.edate.Date;
      notes.Text = t.notes;
      processno_txt.Text = t.processno.ToString();
      barnchs br = new barnchs();
      banks bs = new banks();
      inbranchid.Text = bs.GetBank(t.inbankid).branchid.ToString();
      outbranchid.Text = bs.GetBank(t.outbankid).branchid.ToString();
      outbankid.Text = t.outbankid.ToString();
      outbankid_edit = t.outbankid;
      Receieved = t.Recieved;
      inbankid.Text = t.inbankid.ToString();
      inbankid_edit = t.inbankid;
      amount.Text = t.amount.ToString();

    }

    private void banksmoves_Load(object sender, EventArgs e) {
      WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Fills the client area with a bottom-to-top gradient of three colors. ang and t are locals
    /// that start at 0 on each paint, so the middle color stop sits at position 0. Any exception is
    /// swallowed.
    /// </summary>
    private void banksmoves_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
      try {
        float ang = 0;
        float t = 0;
        LinearGradientBrush BackBrush =
          new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
        ColorBlend blend = new ColorBlend();
        blend.Colors = new Color[] { Sale_Stock.color1_banks, Sale_Stock.color2_banks, Sale_Stock.color3_banks };
        blend.Positions = new float[] { 0f, ang, 1f };
        BackBrush.InterpolationColors = blend;

        e.Graphics.FillRectangle(BackBrush, this.ClientRectangle);
        BackBrush.Dispose();

        ang += t;
        if (ang > 1.0 || ang < 0)
          t = -t;
      } catch { }
    } //End of Paint event

    /// <summary>
    /// Each branch is added to all four branch combos at the same index, which keeps names and ids
    /// parallel. With branches off, both pickers are hidden and index 0 is selected; that cascades
    /// to the id combo and loads that branch's banks. Otherwise the station's branch is selected by
    /// its id text.
    /// </summary>
    private void datafill() {
      Branch[] b;
      barnchs br = new barnchs();
      b = br.GetAllBranchs();
      foreach (Branch bb in b) {
        inbranch.Items.Add(bb.Branchtname);
        inbranchid.Items.Add(bb.Branchid);
        outbranch.Items.Add(bb.Branchtname);
        outbranchid.Items.Add(bb.Branchid);          
      } // End For
      if (Versions.ProgramVersion.Branchs == 0) {
        outbranch.Visible = false;
        inbranch.Visible = false;
        inbranch_l.Visible = false;
        outbranch_l.Visible = false;
        inbranch.SelectedIndex = 0;
        outbranch.SelectedIndex = 0;
      } else {
        inbranchid.Text = Stationdata.BranchID.ToString();
        outbranchid.Text = Stationdata.BranchID.ToString();
      }

      banks_Transfers t = new banks_Transfers();

      processno_txt.Text = t.NewProcesskNo().ToString();
    } // End Of Function

    /// <summary>
    /// Setting SelectedIndex to its current value raises no event, so this handler and its partner
    /// do not loop.
    /// </summary>
    private void bankname_SelectedIndexChanged(object sender, EventArgs e) {
      outbankid.SelectedIndex = outbankname.SelectedIndex;
    }

    /// <summary>
    /// A chosen source bank shows its balance and clears amount. Clearing the selection sets both
    /// fields to "0".
    /// </summary>
    private void bankid_SelectedIndexChanged(object sender, EventArgs e) {
      outbankname.SelectedIndex = outbankid.SelectedIndex;
      if (outbankid.SelectedIndex != -1) {
        int bankid = int.Parse(outbankid.Text.ToString());
        banks b = new banks();
        total_balance.Text = b.GetBankBalance(bankid).ToString();
        amount.ResetText();
      } else {
        total_balance.Text = "0";
        amount.Text = "0";
      }
    }

    private void clos_Click(object sender, EventArgs e) {

      Close();
    }

    private void save_Click(object sender, EventArgs e) {

      saves();
    }

    /// <summary>
    /// The checks run in this order: source bank, nonzero amount, destination bank, different
    /// banks, then balance. Text that fails to parse gives 0 and is rejected as a missing amount.
    /// In new mode ProcessNo is 0, so t.processno is 0.
    /// </summary>
    private void saves() {
      if (outbankid.SelectedIndex == -1) {
        MessageBox.Show("يرجى اختيار الخزينة  المنقول منها اولا");
        outbankname.Focus();

        return;
      }
      double a = 0;
      double.TryParse(amount.Text.ToString(), out a);
      if (a == 0) {
        MessageBox.Show("يرجى ادخال المبلغ أولاً");
        amount.Focus();

        return;
      }
      if (inbankid.SelectedIndex == -1) {
        MessageBox.Show("يرجى اختيار الخزينة  المنقول اليها اولا");
        inbankname.Focus();

        return;
      }
      if (inbankid.Text == outbankid.Text) {
        MessageBox.Show("لا يمكن نقل من وإلى نفس الخزينة");
        outbankname.Focus();
        return;
      }
      if (!CheckBalance()) return;
      BankTransfer t = default(BankTransfer);
      t.edate = bill_date.Value;
      t.notes = notes.Text.ToString();
      t.outbankid = int.Parse(outbankid.Text.ToString());
      t.inbankid = int.Parse(inbankid.Text.ToString());
      t.processno = ProcessNo;
      t.amount = a;
      string note = "";
      // The note has two lines, source then destination, built from the label texts and the
      // selected names. The branch part is included only when the branch pickers are visible.
      if (outbranch.Visible) note += outbranch_l.Text + " " + outbranch.Text;
      note += " " + label11.Text + " " + outbankname.Text;
      note += "\n";
      if (inbranch.Visible) note += inbranch_l.Text + " " + inbranch.Text;
      note += " " + label1.Text + " " + inbankname.Text;

      banks_Transfers btrs = new banks_Transfers();
      if (checkDemo()) {
        if (Edit) {
          bool st = btrs.GetTransferStatus(ProcessNo);
          // When the stored status is true, a record loaded as not received cannot be saved at
          // all. A received one can be saved only with unchanged banks.
          if (!Receieved && st) {
            MessageBox.Show("تم تنفيذ نقل النقدية بالفعل لا يمكن تعديل العملية");
            return;
          }
          if (st) {
            if (t.outbankid != outbankid_edit || t.inbankid != inbankid_edit) {
              MessageBox.Show("تم تنفيذ نقل النقدية بالفعل لا يمكن تعديل الخزينة المنقول اليها او منها");
              return;
            }
          }
        }
        Cursor = Cursors.WaitCursor;
        btrs.Send_Transfer(t, note);
        // After sending, the form is reset for the next entry, and edit mode closes the window.
        Gnomode();
        Cursor = Cursors.Default;
        if (Edit) {
          Close();
        }
      }
    }

    /// <summary>
    /// Reads the source bank's balance again and rejects only amounts larger than it. With a
    /// balance of 500, an amount of 500 passes and 500.01 fails.
    /// </summary>
    private bool CheckBalance() {
      banks b = new banks();
      double balance = b.GetBankBalance(int.Parse(outbankid.Text.ToString()));
      double af = 0;
      double.TryParse(amount.Text.ToString(), out af);
      if (balance < af) {
        MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ اكبر من رصيد الخزينة");
        amount.Focus();
        return false;
      } else {
        return true;
      }
    }

    /// <summary>
    /// The full version always passes. The demo version refuses once movesCount reaches 50.
    /// </summary>
    private bool checkDemo() {

      if (!Versions.ProgramVersion.demo) return true;
      bool f = true;
      banks_Transfers back = new banks_Transfers();
      if (back.movesCount() >= 50) {
        f = false;
        MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
      }
      return f;
    }

    /// <summary>
    /// Clearing the name combos cascades to the id combos. On the source side that also sets
    /// balance and amount to "0". Branch and date are kept, and a new process number is fetched.
    /// </summary>
    private void Gnomode() {
      outbankname.SelectedIndex = -1;
      inbankname.SelectedIndex = -1;
      notes.ResetText();

      banks_Transfers t = new banks_Transfers();

      processno_txt.Text = t.NewProcesskNo().ToString();
    }

    private void amount_TextChanged(object sender, EventArgs e) {
      calc();
    }

    /// <summary>
    /// Runs for changes to both amount and total_balance. A balance of 1000 and an amount of
    /// 250.456 give 749.54.
    /// </summary>
    private void calc() {
      double cbalance = 0;
      double.TryParse(total_balance.Text.ToString(), out cbalance);
      double a = 0;
      double.TryParse(amount.Text.ToString(), out a);

      after_balance.Text = Math.Round(cbalance - (a), 2).ToString();
    }

    /// <summary>
    /// Once two digits follow the last dot, every key except backspace (8) is blocked: "12.34"
    /// takes nothing more, while "12.5" still takes one digit. A second dot is refused, digits and
    /// backspace are allowed, and any other key is dropped.
    /// </summary>
    private void amount_KeyPress(object sender, KeyPressEventArgs e) {
      string cc = ((TextBox)sender).Text.ToString();
      int pos = cc.LastIndexOf('.');
      if (pos == cc.Length - 3 && cc.Length > 2 && e.KeyChar != 8) {
        e.Handled = true;
      } else if (e.KeyChar.ToString() == ".") {
        string s = cc;
        for (int i = 0; i < s.Length; i++)
          if (s[i].ToString() == ".") {
            e.Handled = true;
            break;
          }
      } else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8) {
        e.Handled = false;
      } else {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Centers the panel and the title horizontally, then invalidates so the gradient is repainted
    /// at the new size.
    /// </summary>
    private void banksmoves_Resize(object sender, EventArgs e) {
      panel1.Left = (this.Width - panel1.Width) / 2;
      title.Left = (this.Width - title.Width) / 2;
      this.Invalidate();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before its controls do. KeyData's string includes
    /// modifiers, so only an unmodified F4 or F8 matches.
    /// </summary>
    private void banksmoves_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyData.ToString() == Keys.F4.ToString()) {
        saves();
      } else if (e.KeyData.ToString() == Keys.F8.ToString()) {
        Close();
      }
    }

    private void inbankname_SelectedIndexChanged(object sender, EventArgs e) {
      inbankid.SelectedIndex = inbankname.SelectedIndex;
    }

    private void inbankid_SelectedIndexChanged(object sender, EventArgs e) {
      inbankname.SelectedIndex = inbankid.SelectedIndex;
    }

    private void outbranch_SelectedIndexChanged(object sender, EventArgs e) {
        outbranchid.SelectedIndex = outbranch.SelectedIndex;
    }

    /// <summary>
    /// Clearing the bank lists drops the source selection, which zeroes balance and amount. Banks
    /// for the chosen branch are then loaded. For the station's own branch, its default bank is
    /// selected by id text, which triggers a balance load.
    /// </summary>
    private void outbranchid_SelectedIndexChanged(object sender, EventArgs e) {
      outbranch.SelectedIndex = outbranchid.SelectedIndex;
      outbankname.Items.Clear();
      outbankid.Items.Clear();
      if (outbranchid.SelectedIndex != -1) {
        int bid = int.Parse(outbranchid.Text);
        banks bs = new banks();
        foreach (Bank b in bs.GetBranchBanks(bid)) {
          outbankname.Items.Add(b.bankname);
          outbankid.Items.Add(b.bankid);
        }
        if (bid == Stationdata.BranchID)
          outbankid.Text = Stationdata.DBankID.ToString();
      }
    }

    private void inbranch_SelectedIndexChanged(object sender, EventArgs e) {
      inbranchid.SelectedIndex = inbranch.SelectedIndex;
    }


    /// <summary>
    /// Works the same way for the destination side, but no balance is loaded here.
    /// </summary>
    private void inbranchid_SelectedIndexChanged(object sender, EventArgs e) {
      inbranch.SelectedIndex = inbranchid.SelectedIndex;
      inbankname.Items.Clear();
      inbankid.Items.Clear();
      if (inbranchid.SelectedIndex != -1) {
        int bid = int.Parse(inbranchid.Text);
        banks bs = new banks();
        foreach (Bank b in bs.GetBranchBanks(bid)) {
          inbankname.Items.Add(b.bankname);
          inbankid.Items.Add(b.bankid);
        }
        if (bid == Stationdata.BranchID)
          inbankid.Text = Stationdata.DBankID.ToString();
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The id combos are hidden and 10 pixels wide. total_balance's TextChanged is
    /// wired to amount_TextChanged so the remaining balance follows both fields.
    /// </summary>
    private void InitializeComponent() {
      this.panel1 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.inbankid = new System.Windows.Forms.ComboBox();
      this.inbankname = new System.Windows.Forms.ComboBox();
      this.label17 = new System.Windows.Forms.Label();
      this.notes = new System.Windows.Forms.TextBox();
      this.total_balance_label = new System.Windows.Forms.Label();
      this.after_balance_label = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.after_balance = new System.Windows.Forms.TextBox();
      this.clos = new System.Windows.Forms.Button();
      this.amount = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.total_balance = new System.Windows.Forms.TextBox();
      this.processno_txt = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.bill_date = new System.Windows.Forms.DateTimePicker();
      this.label11 = new System.Windows.Forms.Label();
      this.save = new System.Windows.Forms.Button();
      this.outbankid = new System.Windows.Forms.ComboBox();
      this.outbankname = new System.Windows.Forms.ComboBox();
      this.title = new System.Windows.Forms.Label();
      this.keyspanel = new System.Windows.Forms.Panel();
      this.label34 = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label29 = new System.Windows.Forms.Label();
      this.inbranchid = new System.Windows.Forms.ComboBox();
      this.inbranch_l = new System.Windows.Forms.Label();
      this.inbranch = new System.Windows.Forms.ComboBox();
      this.outbranchid = new System.Windows.Forms.ComboBox();
      this.outbranch_l = new System.Windows.Forms.Label();
      this.outbranch = new System.Windows.Forms.ComboBox();
      this.panel1.SuspendLayout();
      this.keyspanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Transparent;
      this.panel1.Controls.Add(this.outbranchid);
      this.panel1.Controls.Add(this.outbranch_l);
      this.panel1.Controls.Add(this.outbranch);
      this.panel1.Controls.Add(this.inbranchid);
      this.panel1.Controls.Add(this.inbranch_l);
      this.panel1.Controls.Add(this.inbranch);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.inbankid);
      this.panel1.Controls.Add(this.inbankname);
      this.panel1.Controls.Add(this.label17);
      this.panel1.Controls.Add(this.notes);
      this.panel1.Controls.Add(this.total_balance_label);
      this.panel1.Controls.Add(this.after_balance_label);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.after_balance);
      this.panel1.Controls.Add(this.clos);
      this.panel1.Controls.Add(this.amount);
      this.panel1.Controls.Add(this.label16);
      this.panel1.Controls.Add(this.total_balance);
      this.panel1.Controls.Add(this.processno_txt);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Controls.Add(this.bill_date);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.save);
      this.panel1.Controls.Add(this.outbankid);
      this.panel1.Controls.Add(this.outbankname);
      this.panel1.Location = new System.Drawing.Point(218, 94);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(357, 461);
      this.panel1.TabIndex = 0;

      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label1.Location = new System.Drawing.Point(270, 265);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(71, 13);
      this.label1.TabIndex = 110;
      this.label1.Text = "إلـى خـزيـنـة";
      // 
      // inbankid
      // 
      this.inbankid.FormattingEnabled = true;
      this.inbankid.Location = new System.Drawing.Point(64, 262);
      this.inbankid.Name = "inbankid";
      this.inbankid.Size = new System.Drawing.Size(10, 21);
      this.inbankid.TabIndex = 109;
      this.inbankid.Visible = false;
      this.inbankid.SelectedIndexChanged += new System.EventHandler(inbankid_SelectedIndexChanged);
      // 
      // inbankname
      // 
      this.inbankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.inbankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.inbankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.inbankname.FormattingEnabled = true;
      this.inbankname.Location = new System.Drawing.Point(19, 262);
      this.inbankname.Name = "inbankname";
      this.inbankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.inbankname.Size = new System.Drawing.Size(245, 21);
      this.inbankname.TabIndex = 2;
      this.inbankname.SelectedIndexChanged += new System.EventHandler(inbankname_SelectedIndexChanged);
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.BackColor = System.Drawing.Color.Transparent;
      this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label17.Location = new System.Drawing.Point(288, 291);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(53, 13);
      this.label17.TabIndex = 107;
      this.label17.Text = "ملاحظات";
      // 
      // notes
      // 
      this.notes.Location = new System.Drawing.Point(12, 307);
      this.notes.MaxLength = 255;
      this.notes.Multiline = true;
      this.notes.Name = "notes";
      this.notes.Size = new System.Drawing.Size(295, 60);
      this.notes.TabIndex = 3;
      this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // total_balance_label
      // 
      this.total_balance_label.AutoSize = true;
      this.total_balance_label.BackColor = System.Drawing.Color.Transparent;
      this.total_balance_label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.total_balance_label.Location = new System.Drawing.Point(222, 126);
      this.total_balance_label.Name = "total_balance_label";
      this.total_balance_label.Size = new System.Drawing.Size(80, 13);
      this.total_balance_label.TabIndex = 105;
      this.total_balance_label.Text = "الرصيد الحالى";
      // 
      // after_balance_label
      // 
      this.after_balance_label.AutoSize = true;
      this.after_balance_label.BackColor = System.Drawing.Color.Transparent;
      this.after_balance_label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.after_balance_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.after_balance_label.Location = new System.Drawing.Point(222, 200);
      this.after_balance_label.Name = "after_balance_label";
      this.after_balance_label.Size = new System.Drawing.Size(85, 13);
      this.after_balance_label.TabIndex = 70;
      this.after_balance_label.Text = "الرصيد المتبقى";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label9.Location = new System.Drawing.Point(224, 158);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(39, 13);
      this.label9.TabIndex = 72;
      this.label9.Text = "القيمة";
      // 
      // after_balance
      // 
      this.after_balance.BackColor = System.Drawing.Color.WhiteSmoke;
      this.after_balance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.after_balance.Location = new System.Drawing.Point(62, 197);
      this.after_balance.Name = "after_balance";
      this.after_balance.ReadOnly = true;
      this.after_balance.Size = new System.Drawing.Size(154, 22);
      this.after_balance.TabIndex = 4;
      this.after_balance.TabStop = false;
      this.after_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // clos
      // 
      this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.clos.Location = new System.Drawing.Point(62, 419);
      this.clos.Name = "clos";
      this.clos.Size = new System.Drawing.Size(154, 40);
      this.clos.TabIndex = 5;
      this.clos.Text = "خــروج";
      this.clos.UseVisualStyleBackColor = true;
      this.clos.Click += new System.EventHandler(this.clos_Click);
      // 
      // amount
      // 
      this.amount.Font = new System.Drawing.Font("Tahoma", 9F);
      this.amount.Location = new System.Drawing.Point(64, 158);
      this.amount.Name = "amount";
      this.amount.Size = new System.Drawing.Size(152, 22);
      this.amount.TabIndex = 1;
      this.amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.amount.TextChanged += new System.EventHandler(this.amount_TextChanged);
      this.amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amount_KeyPress);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.BackColor = System.Drawing.Color.Transparent;
      this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label16.Location = new System.Drawing.Point(264, 6);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(92, 13);
      this.label16.TabIndex = 100;
      this.label16.Text = "مسلسل العملية";
      // 
      // total_balance
      // 
      this.total_balance.BackColor = System.Drawing.Color.WhiteSmoke;
      this.total_balance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.total_balance.Location = new System.Drawing.Point(62, 122);
      this.total_balance.Name = "total_balance";
      this.total_balance.ReadOnly = true;
      this.total_balance.Size = new System.Drawing.Size(154, 22);
      this.total_balance.TabIndex = 0;
      this.total_balance.TabStop = false;
      this.total_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.total_balance.TextChanged += new System.EventHandler(this.amount_TextChanged);
      // 
      // processno_txt
      // 
      this.processno_txt.Location = new System.Drawing.Point(19, 3);
      this.processno_txt.Name = "processno_txt";
      this.processno_txt.ReadOnly = true;
      this.processno_txt.Size = new System.Drawing.Size(245, 20);
      this.processno_txt.TabIndex = 99;
      this.processno_txt.TabStop = false;
      this.processno_txt.Text = "Auto...";
      this.processno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.BackColor = System.Drawing.Color.Transparent;
      this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label14.Location = new System.Drawing.Point(269, 35);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(72, 13);
      this.label14.TabIndex = 98;
      this.label14.Text = "تاريخ العملية";
      // 
      // bill_date
      // 
      this.bill_date.Location = new System.Drawing.Point(19, 29);
      this.bill_date.Name = "bill_date";
      this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.bill_date.RightToLeftLayout = true;
      this.bill_date.Size = new System.Drawing.Size(245, 20);
      this.bill_date.TabIndex = 5;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.BackColor = System.Drawing.Color.Transparent;
      this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label11.Location = new System.Drawing.Point(275, 90);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(67, 13);
      this.label11.TabIndex = 97;
      this.label11.Text = "مـن خـزيـنـة";
      // 
      // save
      // 
      this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.save.Location = new System.Drawing.Point(62, 373);
      this.save.Name = "save";
      this.save.Size = new System.Drawing.Size(154, 40);
      this.save.TabIndex = 4;
      this.save.Text = "حــفــظ";
      this.save.UseVisualStyleBackColor = true;
      this.save.Click += new System.EventHandler(this.save_Click);
      // 
      // outbankid
      // 
      this.outbankid.FormattingEnabled = true;
      this.outbankid.Location = new System.Drawing.Point(43, 86);
      this.outbankid.Name = "outbankid";
      this.outbankid.Size = new System.Drawing.Size(10, 21);
      this.outbankid.TabIndex = 93;
      this.outbankid.Visible = false;
      this.outbankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
      // 
      // outbankname
      // 
      this.outbankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.outbankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.outbankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.outbankname.FormattingEnabled = true;
      this.outbankname.Location = new System.Drawing.Point(19, 87);
      this.outbankname.Name = "outbankname";
      this.outbankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.outbankname.Size = new System.Drawing.Size(245, 21);
      this.outbankname.TabIndex = 0;
      this.outbankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
      // 
      // title
      // 
      this.title.AutoSize = true;
      this.title.BackColor = System.Drawing.Color.Transparent;
      this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
      this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.title.Location = new System.Drawing.Point(229, 31);
      this.title.Name = "title";
      this.title.Size = new System.Drawing.Size(273, 43);
      this.title.TabIndex = 90;
      this.title.Text = "نقل نقدية بين الخزائن";
      this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // keyspanel
      // 
      this.keyspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.keyspanel.BackColor = System.Drawing.Color.Transparent;
      this.keyspanel.Controls.Add(this.label34);
      this.keyspanel.Controls.Add(this.label35);
      this.keyspanel.Controls.Add(this.label28);
      this.keyspanel.Controls.Add(this.label29);
      this.keyspanel.Location = new System.Drawing.Point(23, 472);
      this.keyspanel.Name = "keyspanel";
      this.keyspanel.Size = new System.Drawing.Size(145, 92);
      this.keyspanel.TabIndex = 119;
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.BackColor = System.Drawing.Color.Transparent;
      this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label34.Location = new System.Drawing.Point(28, 46);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(70, 13);
      this.label34.TabIndex = 119;
      this.label34.Text = "إلغاء و خروج";
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.BackColor = System.Drawing.Color.Transparent;
      this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label35.Location = new System.Drawing.Point(3, 46);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(20, 13);
      this.label35.TabIndex = 117;
      this.label35.Text = "F8";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.BackColor = System.Drawing.Color.Transparent;
      this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label28.Location = new System.Drawing.Point(29, 20);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(101, 13);
      this.label28.TabIndex = 112;
      this.label28.Text = "حفظ وانهاء العملية";
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.BackColor = System.Drawing.Color.Transparent;
      this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label29.Location = new System.Drawing.Point(3, 20);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(20, 13);
      this.label29.TabIndex = 111;
      this.label29.Text = "F4";
      // 
      // inbranchid
      // 
      this.inbranchid.FormattingEnabled = true;
      this.inbranchid.Location = new System.Drawing.Point(41, 240);
      this.inbranchid.Name = "inbranchid";
      this.inbranchid.Size = new System.Drawing.Size(10, 21);
      this.inbranchid.TabIndex = 127;
      this.inbranchid.Visible = false;
      this.inbranchid.SelectedIndexChanged += new System.EventHandler(this.inbranchid_SelectedIndexChanged);
      // 
      // inbranch_l
      // 
      this.inbranch_l.AutoSize = true;
      this.inbranch_l.BackColor = System.Drawing.Color.Transparent;
      this.inbranch_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.inbranch_l.Location = new System.Drawing.Point(274, 238);
      this.inbranch_l.Name = "inbranch_l";
      this.inbranch_l.Size = new System.Drawing.Size(62, 13);
      this.inbranch_l.TabIndex = 125;
      this.inbranch_l.Text = "إلــى فــرع";
      // 
      // inbranch
      // 
      this.inbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.inbranch.FormattingEnabled = true;
      this.inbranch.Location = new System.Drawing.Point(19, 235);
      this.inbranch.Name = "inbranch";
      this.inbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.inbranch.Size = new System.Drawing.Size(244, 21);
      this.inbranch.TabIndex = 126;
      this.inbranch.SelectedIndexChanged += new System.EventHandler(this.inbranch_SelectedIndexChanged);
      // 
      // outbranchid
      // 
      this.outbranchid.FormattingEnabled = true;
      this.outbranchid.Location = new System.Drawing.Point(43, 59);
      this.outbranchid.Name = "outbranchid";
      this.outbranchid.Size = new System.Drawing.Size(10, 21);
      this.outbranchid.TabIndex = 130;
      this.outbranchid.Visible = false;
      this.outbranchid.SelectedIndexChanged += new System.EventHandler(this.outbranchid_SelectedIndexChanged);
      // 
      // outbranch_l
      // 
      this.outbranch_l.AutoSize = true;
      this.outbranch_l.BackColor = System.Drawing.Color.Transparent;
      this.outbranch_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.outbranch_l.Location = new System.Drawing.Point(274, 63);
      this.outbranch_l.Name = "outbranch_l";
      this.outbranch_l.Size = new System.Drawing.Size(58, 13);
      this.outbranch_l.TabIndex = 128;
      this.outbranch_l.Text = "مــن فــرع";
      // 
      // outbranch
      // 
      this.outbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.outbranch.FormattingEnabled = true;
      this.outbranch.Location = new System.Drawing.Point(19, 60);
      this.outbranch.Name = "outbranch";
      this.outbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.outbranch.Size = new System.Drawing.Size(244, 21);
      this.outbranch.TabIndex = 129;
      this.outbranch.SelectedIndexChanged += new System.EventHandler(this.outbranch_SelectedIndexChanged);
      // 
      // banksTransfer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(769, 585);
      this.Controls.Add(this.keyspanel);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.title);
      this.KeyPreview = true;
      this.Name = "banksTransfer";
      this.Text = "نقل نقدية بين الخزائن";
      this.Load += new System.EventHandler(this.banksmoves_Load);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.banksmoves_Paint);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banksmoves_KeyDown);
      this.Resize += new System.EventHandler(this.banksmoves_Resize);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.keyspanel.ResumeLayout(false);
      this.keyspanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
