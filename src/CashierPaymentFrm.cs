using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Payment dialog of the cashier screens before an order is saved: the cash box (bank) the
    /// money goes to, an optional part paid into a second box (e.g. a card machine), the cash the
    /// customer handed over and the change, and with loyalty cards the customer's card and its
    /// points. The completed order goes back through the static PayingOrder; paid_units is the
    /// total paid, or -1 when the dialog was cancelled.
    /// </summary>
    public partial class CashierPaymentFrm : Form
    {
        public static order PayingOrder;
        public static double paid_units = -1;

        double OrderAmount = 0;      // the order's total before any points discount
        int CustID = 0, CardID = 0;
        double Discount = 0, NewPoints = 0, UsedPoints = 0;

        public CashierPaymentFrm(order newuu)
        {
            InitializeComponent();
            PayingOrder = newuu;
            paid_units = -1;
            OrderAmount = newuu.billsum;

            banks bank = new banks();
            Bank[] shiftbanks = bank.GetShiftBanks(GeneralSetting.Settings.ShiftBanksCodes);
            bool stationbank = false;
            foreach (Bank b in shiftbanks)
            {
                bankname.Items.Add(b.bankname); bankid.Items.Add(b.bankid);
                bank2name.Items.Add(b.bankname); bank2id.Items.Add(b.bankid);
                if (b.bankid == Stationdata.DBankID) stationbank = true;
            }
            // The station's own cash box is always offered, even when it is not a shift box.
            if (!stationbank && Stationdata.DBankID > 0)
            {
                Bank sb = bank.GetBank(Stationdata.DBankID);
                if (sb.bankid > 0)
                {
                    bankname.Items.Add(sb.bankname); bankid.Items.Add(sb.bankid);
                    bank2name.Items.Add(sb.bankname); bank2id.Items.Add(sb.bankid);
                }
            }
            // An edited order keeps its box; a new one starts on the station's box.
            bankid.Text = (newuu.Bankid > 0 ? newuu.Bankid : Stationdata.DBankID).ToString();

            points_panel.Visible = Versions.ProgramVersion.Loyality_Cards;
            calc();
        }

        double Due()
        {
            return Math.Round(OrderAmount - Discount, 2);
        }

        /// <summary>
        /// Shows the amount due and the change: cash handed over plus the second box's part,
        /// less the amount due. An empty cash box means exactly the rest of the amount was paid.
        /// </summary>
        void calc()
        {
            double due = Due(), bank2 = 0, paid = 0;
            double.TryParse(bank2_paid.Text, out bank2);
            billsum_txt.Text = due.ToString();
            discount_txt.Text = Discount.ToString();
            if (!double.TryParse(paid_txt.Text, out paid))
                paid = Math.Round(due - bank2, 2);
            change_txt.Text = Math.Round(paid + bank2 - due, 2).ToString();
        }

        private void amounts_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e) { bankid.SelectedIndex = bankname.SelectedIndex; }
        private void bankid_SelectedIndexChanged(object sender, EventArgs e) { bankname.SelectedIndex = bankid.SelectedIndex; }
        private void bank2name_SelectedIndexChanged(object sender, EventArgs e) { bank2id.SelectedIndex = bank2name.SelectedIndex; }
        private void bank2id_SelectedIndexChanged(object sender, EventArgs e) { bank2name.SelectedIndex = bank2id.SelectedIndex; }

        /// <summary>
        /// Reads a card number (or a customer phone) and works out the points of this order.
        /// </summary>
        private void read_card_Click(object sender, EventArgs e)
        {
            Loyality_Cards_Processes lp = new Loyality_Cards_Processes();
            int custid, cardid; double balance; string text;
            if (!lp.ReadCard(card_txt.Text.Trim(), out custid, out cardid, out balance, out text))
            {
                clear_card();
                MessageBox.Show(text);
                return;
            }
            if (text != "") MessageBox.Show(text);
            CustID = custid; CardID = cardid;
            card_info.Text = "كارت رقم " + cardid.ToString() + " - رصيد النقاط " + balance.ToString();
            calc_points();
        }

        private void use_points_CheckedChanged(object sender, EventArgs e)
        {
            if (CardID > 0) calc_points();
        }

        void calc_points()
        {
            Loyality_Cards_Processes lp = new Loyality_Cards_Processes();
            double discount, newpoints;
            double used = lp.PointToUse(use_points.Checked, CardID, CustID, OrderAmount, out discount, out newpoints, PayingOrder.orderid);
            // -1: an edited order cannot spend points that later orders of the card have used.
            if (used == -1)
            {
                MessageBox.Show("لا يمكن استخدام نقاط هذا الكارت لهذا الاوردر");
                use_points.Checked = false;
                return;
            }
            UsedPoints = used; Discount = discount; NewPoints = newpoints;
            newpoints_txt.Text = newpoints.ToString();
            calc();
        }

        void clear_card()
        {
            CustID = 0; CardID = 0; Discount = 0; NewPoints = 0; UsedPoints = 0;
            card_info.ResetText(); newpoints_txt.ResetText();
            calc();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            saves();
        }

        private void saves()
        {
            double due = Due(), bank2 = 0, paid = 0;
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار الخزينة");
                return;
            }
            if (bank2_paid.Text.Trim().Length > 0 && !double.TryParse(bank2_paid.Text, out bank2) || bank2 < 0)
            {
                MessageBox.Show("قيمة غير صحيحة");
                bank2_paid.Focus();
                return;
            }
            if (bank2 > 0 && bank2id.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار الخزينة الثانية");
                return;
            }
            if (bank2 > due)
            {
                MessageBox.Show("المبلغ المدفوع بالخزينة الثانية اكبر من المطلوب");
                bank2_paid.Focus();
                return;
            }
            if (paid_txt.Text.Trim().Length == 0)
                paid = Math.Round(due - bank2, 2);
            else if (!double.TryParse(paid_txt.Text, out paid) || Math.Round(paid + bank2, 2) < due)
            {
                MessageBox.Show("المبلغ المدفوع اقل من المطلوب");
                paid_txt.Focus();
                return;
            }

            order o = PayingOrder;
            o.billsum = due;
            o.Bankid = int.Parse(bankid.Text);
            o.Bank1paid = Math.Round(due - bank2, 2);
            o.Bank2id = bank2 > 0 ? int.Parse(bank2id.Text) : 0;
            o.Bank2Paid = bank2;
            o.Total_paid_print = Math.Round(paid + bank2, 2).ToString();
            o.change_print = Math.Round(paid + bank2 - due, 2).ToString();
            if (CardID > 0)
            {
                o.CardID = CardID;
                o.DeliveryCustID = CustID;
                o.newPoints = NewPoints;
                o.usedPoints = UsedPoints;
                o.DiscountForPoints = Discount;
            }
            PayingOrder = o;
            paid_units = Math.Round(paid + bank2, 2);
            Close();
        }

        private void cancel_k()
        {
            paid_units = -1;
            Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            cancel_k();
        }

        private void CashierPaymentFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 pays, F2 cancels, as in the bank picker of the delivery screen.
            if (e.KeyData == Keys.F2)
                cancel_k();
            else if (e.KeyData == Keys.F4)
                saves();
        }
    }
}
