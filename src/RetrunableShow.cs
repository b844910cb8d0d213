using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Opened from the sale and purchase return screens for the original bill number: with
    /// retrunable false it shows that bill's items; with true the items and quantities that can
    /// still be returned from it (SalesRetrun.Retrunable_Items_select /
    /// purchasesRetrun.RetrunableItems_select), leaving out the return being edited (args[0]).
    /// With args[1] == 1 a row is picked (double click, Enter or the select button) and handed
    /// back through the static fields; itemcode 0 means nothing was picked.
    /// </summary>
    public partial class RetrunableShow : Form
    {
        public static int itemcode, compoundid, unitid;
        public static string itemname = "", ExpireDate = "";
        public static double Netprice, Q;

        bool SelectMode = false;

        public RetrunableShow(int no, bool retrunable, bool purchase, params int[] args)
        {
            InitializeComponent();
            itemcode = 0; compoundid = 0; unitid = 0; itemname = ""; ExpireDate = ""; Netprice = 0; Q = 0;
            int reverseno = args.Length > 0 ? args[0] : 0;
            SelectMode = retrunable && args.Length > 1 && args[1] == 1;
            select_btn.Visible = SelectMode;

            if (retrunable)
                title.Text = "الاصناف المسموح بارتجاعها من الفاتورة رقم " + no.ToString();
            else
                title.Text = (purchase ? "فاتورة مشتريات رقم " : "فاتورة مبيعات رقم ") + no.ToString();

            if (purchase)
                fillPurchase(no, retrunable, reverseno);
            else
                fillSale(no, retrunable, reverseno);
        }

        void addRow(int code, int compound, string name, int unit, string unitname, double q, double price, string expire)
        {
            items_GV.Rows.Add(code, compound, name, unit, unitname, q, price, expire);
        }

        void fillSale(int no, bool retrunable, int reverseno)
        {
            Sales sl = new Sales();
            SaleBill_Item[] lines;
            if (retrunable)
            {
                SalesRetrun sr = new SalesRetrun();
                lines = reverseno > 0 ? sr.Retrunable_Items_select(no, reverseno) : sr.Retrunable_Items_select(no);
            }
            else if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                lines = sl.GetBillItems(no);    // the number of a cashier order is its order id
            else
            {
                CustProcess bill;
                lines = sl.GetBill(no, out bill);
                bill_info.Text = "التاريخ : " + bill.edate.ToShortDateString() + "     الاجمالى : " + bill.billsum.ToString();
            }
            foreach (SaleBill_Item s in lines)
            {
                // With cost control compoundid carries the item code and itemcompoundid the
                // compound; without it the two are the same number.
                int compound = Versions.ProgramVersion.cost_control ? s.itemcompoundid : s.compoundid;
                addRow(s.compoundid, compound, s.item, s.unitid, s.unit, s.quantity, s.netprice, s.expiring ? s.expiredate : "");
            }
        }

        void fillPurchase(int no, bool retrunable, int reverseno)
        {
            BillItem[] lines;
            if (retrunable)
            {
                purchasesRetrun pr = new purchasesRetrun();
                lines = reverseno > 0 ? pr.RetrunableItems_select(no, reverseno) : pr.RetrunableItems_select(no);
            }
            else
            {
                SuppProcess bill;
                lines = new purchases().GetBill(no, out bill);
                bill_info.Text = "التاريخ : " + bill.edate.ToShortDateString() + "     الاجمالى : " + bill.billsum.ToString();
            }
            foreach (BillItem b in lines)
                addRow(b.itemcode, b.itemcode, b.item, b.unitid, b.unit, b.quantity, b.netprice, b.expiring ? b.expiredate : "");
        }

        void pick(int row)
        {
            if (!SelectMode || row < 0 || row >= items_GV.Rows.Count) return;
            DataGridViewRow r = items_GV.Rows[row];
            itemcode = int.Parse(r.Cells[itemcode_col.Name].Value.ToString());
            compoundid = int.Parse(r.Cells[compoundid_col.Name].Value.ToString());
            itemname = r.Cells[itemname_col.Name].Value.ToString();
            unitid = int.Parse(r.Cells[unitid_col.Name].Value.ToString());
            Q = double.Parse(r.Cells[q_col.Name].Value.ToString());
            Netprice = double.Parse(r.Cells[price_col.Name].Value.ToString());
            ExpireDate = r.Cells[expire_col.Name].Value.ToString();
            Close();
        }

        private void items_GV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pick(e.RowIndex);
        }

        private void select_btn_Click(object sender, EventArgs e)
        {
            if (items_GV.CurrentRow != null) pick(items_GV.CurrentRow.Index);
        }

        private void items_GV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && items_GV.CurrentRow != null)
            {
                e.Handled = true;
                pick(items_GV.CurrentRow.Index);
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
