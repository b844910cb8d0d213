using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Supplier account adjustment notes: an addition note (processes.suppadd, its amount in
    /// credit) or a discount note (processes.suppsub, its amount in debit), saved and printed
    /// through suppAlterAcces.Send_Alter. With no argument it makes new notes; with a number (the
    /// note's order id) it loads that note for editing or deleting.
    /// </summary>
    public partial class SuppAlterAcc : Form
    {
        bool Edit = false;
        /// <summary>
        /// The order id of the note being edited; 0 for a new note.
        /// </summary>
        int OrderNo = 0;
        string srch = "ابحث فى الموردين من هنا";

        public SuppAlterAcc(params int[] x)
        {
            InitializeComponent();
            this.serach_supps.Text = srch;
            datafill();
            if (x.Length != 0)
            {
                Edit = true;
                OrderNo = x[0];
                databind();
                // An edit keeps the note's kind: EditAlter does not change processid.
                add_rb.Enabled = false;
                sub_rb.Enabled = false;
                del.Visible = true;
                this.Name = Name + " " + OrderNo;
                this.Text += " " + OrderNo;
            }
        }

        void datafill()
        {
            suppliers s = new suppliers();
            // suppname and suppid are filled in the same order, so one index names one supplier.
            foreach (supplier sup in s.GetAllsuppliers())
            {
                suppname.Items.Add(sup.suppname);
                suppid.Items.Add(sup.suppid);
            }
            suppAlterAcces sa = new suppAlterAcces();
            billno_txt.Text = sa.NewOrderNo().ToString();
        }

        void databind()
        {
            suppAlterAcces sa = new suppAlterAcces();
            SuppProcess data = sa.GetAlter(OrderNo);
            bill_date.Value = data.edate.Date;
            suppid.Text = data.suppid.ToString();
            if (data.processid == (int)processes.suppsub)
                sub_rb.Checked = true;
            else
                add_rb.Checked = true;
            // Set after the supplier, whose selection clears the amount.
            amount.Text = data.billsum.ToString();
            notes.Text = data.notes;
            billno_txt.Text = data.Processno.ToString();
        }

        int SuppId()
        {
            int id = 0;
            if (suppid.SelectedIndex != -1)
                int.TryParse(suppid.Text.ToString(), out id);
            return id;
        }

        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppid.SelectedIndex = suppname.SelectedIndex;
        }

        /// <summary>
        /// Shows the chosen supplier's current balance.
        /// </summary>
        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
            if (SuppId() != 0)
            {
                suppliers s = new suppliers();
                supplier su = s.GetsupplierData(SuppId());
                Fcredit.Text = su.Fcredit.ToString();
                Fdebit.Text = su.Fdebit.ToString();
            }
            else
            {
                Fcredit.Text = "0";
                Fdebit.Text = "0";
            }
            amount.ResetText();
        }

        private void serach_supps_Enter(object sender, EventArgs e)
        {
            if (serach_supps.Text.ToString() == srch)
            {
                serach_supps.ForeColor = Color.Black;
                serach_supps.ResetText();
            }
        }

        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            // Only typing in the box searches; the hint text set in code does not.
            if (serach_supps.Focused)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers s = new suppliers();
                foreach (supplier su in s.Searchsuppliers(serach_supps.Text.ToString(), true))
                {
                    suppname.Items.Add(su.suppname);
                    suppid.Items.Add(su.suppid);
                }
                if (suppname.Items.Count != 0)
                    suppname.SelectedIndex = 0;
                else
                    suppname.ResetText();
            }
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        void saves()
        {
            if (SuppId() == 0)
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
                suppname.Focus();
                return;
            }
            double value = 0;
            double.TryParse(amount.Text.ToString(), out value);
            if (value <= 0)
            {
                MessageBox.Show("يرجى ادخال المبلغ أولاً");
                amount.Focus();
                return;
            }
            SuppProcess op = new SuppProcess();
            op.Processno = Edit ? OrderNo : 0;
            op.processid = sub_rb.Checked ? (int)processes.suppsub : (int)processes.suppadd;
            op.suppid = SuppId();
            op.edate = bill_date.Value;
            op.notes = notes.Text.ToString();
            // An addition raises what is owed to the supplier (credit); a discount lowers it
            // (debit).
            if (op.processid == (int)processes.suppadd)
                op.credit = value;
            else
                op.debit = value;
            this.Cursor = Cursors.WaitCursor;
            suppAlterAcces sa = new suppAlterAcces();
            sa.Send_Alter(op);
            this.Cursor = Cursors.Default;
            if (Edit)
                Close();
            else
                Gnomode();
        }

        /// <summary>
        /// Clears the entry for the next note; the kind and the date are kept.
        /// </summary>
        void Gnomode()
        {
            suppid.SelectedIndex = -1;
            notes.ResetText();
            suppAlterAcces sa = new suppAlterAcces();
            billno_txt.Text = sa.NewOrderNo().ToString();
        }

        private void del_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("هل تريد حذف الإشعار", "حــذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                suppAlterAcces sa = new suppAlterAcces();
                sa.DelAlter(OrderNo);
                Close();
            }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txt = ((TextBox)sender).Text.ToString();
            int x = txt.LastIndexOf('.');
            // Two digits at most after one decimal point.
            if (x == txt.Length - 3 && txt.Length > 2 && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar.ToString() == ".")
                e.Handled = txt.Contains(".");
            else
                e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8);
        }

        private void SuppAlterAcc_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void SuppAlterAcc_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void SuppAlterAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                serach_supps.Focus();
            else if (e.KeyCode == Keys.F4)
            {
                save.Focus();
                saves();
            }
            else if (e.KeyCode == Keys.F8)
                Close();
        }

        private void SuppAlterAcc_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_supps, Sale_Stock.color2_supps, Sale_Stock.color3_supps };
                cb.Positions = new float[] { 0, 0, 1 };
                gbr.InterpolationColors = cb;
                e.Graphics.FillRectangle(gbr, this.ClientRectangle);
                gbr.Dispose();
            }
            catch
            {
            }
        }
    }
}
