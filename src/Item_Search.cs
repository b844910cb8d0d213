/*
 * Finds cars by chassis or by name and shows their totals, then shows or prints the sale moves of
 * the car picked in the grid. `find_Click` binds the result table to `carsGV`, writes the cost and
 * count outputs of `Cars_data`, and empties `movesGV`. The show and print buttons both go through
 * `SelectedCar`, which reads the `itemcode` and `expiredate` cells of the current row. The two
 * `DataBindingComplete` handlers rename whichever known columns the bound tables contain.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// البحث عن سيارة (cars edition): finds cars by chassis number (their lot's expiredate) or by
    /// name, with store balance, purchase cost, supplier and expenses (item_moves.Cars_data), and
    /// for the chosen car its sale moves (item_moves.GetCarSaleMoves / PrintCarSaleMoves).
    /// </summary>
    public partial class Item_Search : Form
    {
        public Item_Search()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chassis search is the default choice when the form opens.
        /// </summary>
        private void Item_Search_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            byserial.Checked = true;
        }

        private void find_Click(object sender, EventArgs e)
        {
            // Trimming makes a whitespace-only entry count as empty, which shows a prompt and
            // returns before any query runs.
            string txt = searchtxt.Text.Trim();
            if (txt == "") { MessageBox.Show("ادخل نص البحث"); searchtxt.Focus(); return; }
            item_moves ite = new item_moves();
            // For a chassis search the text is wrapped in % on both sides, so "AB1" is sent as
            // "%AB1%"; a name search passes the trimmed text as is.
            double cost = 0, count = 0;
            // Two search values make Cars_data match the lot (chassis) text instead of the name.
            if (byserial.Checked)
                carsGV.DataSource = ite.Cars_data(out cost, out count, 0, 0, 0, false, "%" + txt + "%", "serial").Tables[0];
            else
                carsGV.DataSource = ite.Cars_data(out cost, out count, 0, 0, 0, false, txt).Tables[0];
            costTot.Text = cost.ToString();
            Cars_count.Text = count.ToString();
            // Moves from the previously selected car would otherwise stay beside a new result
            // list.
            movesGV.DataSource = null;
        }

        /// <summary>
        /// Outputs are set to 0 and "" first, so they are assigned on every return path. It returns
        /// false with a message when there is no current row or the chassis cell is empty. It
        /// relies on the bound table having `itemcode` and `expiredate` columns.
        /// </summary>
        private bool SelectedCar(out int itemcode, out string serial)
        {
            itemcode = 0; serial = "";
            if (carsGV.CurrentRow == null) { MessageBox.Show("يرجى اختيار سيارة"); return false; }
            itemcode = int.Parse(carsGV.CurrentRow.Cells["itemcode"].Value.ToString());
            serial = carsGV.CurrentRow.Cells["expiredate"].Value.ToString();
            if (serial == "") { MessageBox.Show("لا يوجد رقم شاسيه لهذه السيارة"); return false; }
            return true;
        }

        private void showmoves_Click(object sender, EventArgs e)
        {
            int itemcode; string serial;
            if (!SelectedCar(out itemcode, out serial)) return;
            int orderid;
            // The moves table is bound even when `orderid` comes back 0, which is then reported as
            // an unsold car.
            movesGV.DataSource = new item_moves().GetCarSaleMoves(0, itemcode, serial, out orderid).Tables[0];
            if (orderid == 0) MessageBox.Show("لم يتم بيع هذه السيارة");
        }

        private void printmoves_Click(object sender, EventArgs e)
        {
            int itemcode; string serial;
            if (!SelectedCar(out itemcode, out serial)) return;
            new item_moves().PrintCarSaleMoves(0, itemcode, serial);
        }

        private void searchtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter) find_Click(sender, e);
        }

        private void carsGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each pair maps a column name to its header text. The `Contains` check skips names
            // the bound table lacks, so a missing column does not throw.
            string[,] heads = { { "itemcode", "كود" }, { "itemname", "السيارة" }, { "itemplace", "المواصفات" }, { "pq", "العدد" }, { "unitname", "اللون" },
                { "price", "سعر البيع" }, { "expiredate", "رقم الشاسيه" }, { "edate", "تاريخ الشراء" }, { "suppname", "المورد" }, { "cost", "سعر الشراء" },
                { "expn", "المصروفات" }, { "tot", "اجمالى التكلفة" } };
            for (int i = 0; i < heads.GetLength(0); i++)
                if (carsGV.Columns.Contains(heads[i, 0])) carsGV.Columns[heads[i, 0]].HeaderText = heads[i, 1];
        }

        private void movesGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same pattern for the moves grid, with ten pairs.
            string[,] heads = { { "process", "العملية" }, { "edate", "التاريخ" }, { "custname", "العميل" }, { "checknote", "ملاحظات" },
                { "bill_order_NoTxt", "رقم الفاتورة" }, { "billno", "رقم الحركة" }, { "checkno", "رقم الشيك" }, { "credit", "دائن" }, { "debit", "مدين" }, { "bankname", "الخزينة" } };
            for (int i = 0; i < heads.GetLength(0); i++)
                if (movesGV.Columns.Contains(heads[i, 0])) movesGV.Columns[heads[i, 0]].HeaderText = heads[i, 1];
        }
    }
}
