/*
 * Fills the form when it loads: the item list, this branch's stocks and the machine file, plus the
 * sale line and process already saved on the file when it holds an item order. On save it checks
 * the inputs and builds one sale line and one customer process from them. It reuses the file's
 * existing process if there is one, puts the counter reading and paid-until date on the shared
 * file object, and passes that file to Send_MachineDelivery. The stockIds array runs parallel to
 * stockslist, so the same index names the same stock in both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// تسليم آلة (menu MachinesFilesRenting, opened from MachinesFilesForm for a rented file that
    /// has no machine with the customer): delivers a machine from a store to the customer as a
    /// delivery order (process 27) with the counter reading at delivery and the date the rent is
    /// paid until, through machines.Send_MachineDelivery, which links the order to the file and
    /// prints the stock order. A file whose machine is already delivered shows that delivery,
    /// and saving edits it.
    /// </summary>
    public partial class RentedMachineDelivery : Form
    {
        int fileid;
        Machine_File file;
        /// <summary>
        /// Starts empty and grows one slot per stock through Array.Resize, so an index from
        /// stockslist maps straight to a stock id.
        /// </summary>
        int[] stockIds = new int[0];

        public RentedMachineDelivery(int fileid)
        {
            InitializeComponent();
            this.fileid = fileid;
        }

        private void RentedMachineDelivery_Load(object sender, EventArgs e)
        {
            itemslist.DataSource = new items().GetSearchedItemsDS("").Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            // The binding selects the first row by default; -1 leaves no machine chosen until the
            // user or the loaded file picks one.
            itemslist.SelectedIndex = -1;
            foreach (stock s in new stocks().GetBranchStocks(Stationdata.BranchID))
            {
                stockslist.Items.Add(s.stockname);
                Array.Resize(ref stockIds, stockIds.Length + 1);
                stockIds[stockIds.Length - 1] = s.stockid;
            }
            if (stockslist.Items.Count > 0) stockslist.SelectedIndex = 0;

            file = new machines().getFile(fileid);
            custname.Text = new customers().GetcustomerName(file.CustID);
            filename.Text = file.fileName;
            lastCopiesCount.Text = file.lastCopiesCount.ToString();
            // MinValue means the file has no paid-until date, so the picker keeps its own value;
            // MinValue is also below the picker's minimum date.
            if (file.LastPayedDate != DateTime.MinValue) lastPayDate.Value = file.LastPayedDate;
            if (file.itemOrderID != 0 && file.SaleBill_Item != null && file.SaleBill_Item.Length > 0)
            {
                SaleBill_Item it = file.SaleBill_Item[0];
                // Under cost_control the stored compoundid is itself the list value; otherwise
                // GetCompoundItemCode turns it back into an item code first.
                itemslist.SelectedValue = Versions.ProgramVersion.cost_control ? it.compoundid : new items().GetCompoundItemCode(it.compoundid);
                // A stock outside this branch gives -1 from IndexOf, which leaves the stock
                // unselected, and save then refuses it.
                stockslist.SelectedIndex = Array.IndexOf(stockIds, it.stockid);
                quantity.Text = it.quantity.ToString();
                price.Text = it.price.ToString();
                edate.Value = file.CustProcess.edate;
                notes.Text = file.CustProcess.notes;
            }
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.ResetText();
            // During data binding SelectedValue can be something other than an int item code, so
            // the unit lookup waits for a real selection.
            if (itemslist.SelectedIndex == -1 || !(itemslist.SelectedValue is int)) return;
            int unitid = new items().GetItem_DunitID((int)itemslist.SelectedValue);
            if (unitid != 0) unitname.Text = new units().getunit(unitid).unitname;
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            if (itemslist.SelectedIndex == -1 || stockslist.SelectedIndex == -1)
            { MessageBox.Show("يرجى اختيار الآلة والمخزن"); return; }
            double q = 0, pr = 0;
            int count = 0;
            // Quantity must parse and be above zero, but price only has to parse, so a price of
            // zero passes.
            if (!double.TryParse(quantity.Text, out q) || q <= 0 || !double.TryParse(price.Text, out pr))
            { MessageBox.Show("يرجى كتابة الكمية والسعر"); return; }
            // A counter reading that does not parse is saved as 0.
            int.TryParse(lastCopiesCount.Text, out count);

            int itemcode = (int)itemslist.SelectedValue;
            items it = new items();
            SaleBill_Item line = new SaleBill_Item();
            // The compound id is read from the bound row's column, not from the value member,
            // which holds the item code.
            line.compoundid = int.Parse(((DataRowView)itemslist.SelectedItem)["compoundid"].ToString());
            line.unitid = it.GetItem_DunitID(itemcode);
            line.stockid = stockIds[stockslist.SelectedIndex];
            line.quantity = q;
            line.price = pr;
            line.netprice = pr;
            line.unitnetprice = it.GetItemNetprice(itemcode, Stationdata.BranchID);
            line.item = itemslist.Text;

            // Reusing the loaded process keeps the same record, so saving a delivered file edits
            // it rather than adding a second delivery.
            CustProcess cp = file.itemOrderID != 0 ? file.CustProcess : new CustProcess();
            cp.processid = (int)processes.RentedMachineDelivery;
            cp.Custid = file.CustID;
            cp.edate = edate.Value.Date;
            cp.worth_date = edate.Value.Date;
            // For example, 2 at 1500 gives a bill sum of 3000.
            cp.billsum = q * pr;
            cp.notes = notes.Text;
            file.CustProcess = cp;
            // The file leaves with exactly one line, which replaces any lines it was loaded with.
            file.SaleBill_Item = new SaleBill_Item[] { line };
            file.lastCopiesCount = count;
            file.LastPayedDate = lastPayDate.Value.Date;
            new machines().Send_MachineDelivery(file);
            MessageBox.Show("تم تسليم الآلة");
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RentedMachineDelivery_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // InterpolationColors overrides the two Red colors; position 0 is the bottom edge.
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // With two colors at position 0, the gradient runs from color2 at the bottom to
                // color3 at the top, and color1 never shows.
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }

        private void RentedMachineDelivery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as Tab, so the user can move from field to field with Enter.
            if (e.KeyData == Keys.Return) SendKeys.Send("{tab}");
        }
    }
}
