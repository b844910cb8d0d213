using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بطاقة الصنف: opened with F12 from the bill and stock screens on the selected item. Shows the
    /// item's units with their prices and barcodes, its balance in each store and batch (in the
    /// default unit) and the branch's average cost. Read only.
    /// </summary>
    public partial class itemdata : Form
    {
        int itemcode;

        public itemdata(int itemcode)
        {
            InitializeComponent();
            this.itemcode = itemcode;
        }

        private void itemdata_Load(object sender, EventArgs e)
        {
            items it = new items();
            item itm = it.GetItem(itemcode);
            code.Text = itm.itemcode.ToString();
            name.Text = itm.itemname;
            // GetAllGroups rather than GetGroup: an item may have no group (code 0).
            foreach (group gr in new groups().GetAllGroups())
                if (gr.groupcode == itm.groupcode) groupname.Text = gr.groupname;
            unitsGV.Rows.Clear();
            foreach (itemunit u in itm.units)
                unitsGV.Rows.Add(u.unitname, u.price, u.hprice, u.tprice, u.custprice, u.Minprice, u.barcode);

            stocksGV.DataSource = it.GetItem_Stock_Expires(itemcode).Tables[0];
            double tot = 0;
            foreach (DataGridViewRow r in stocksGV.Rows)
                tot += double.Parse(r.Cells["q"].Value.ToString());
            stocktot.Text = tot.ToString();

            // The branch's average cost is kept per base unit; it is shown for the default unit.
            units un = new units();
            double q = itm.dunitid == 0 ? 1 : un.GetUnitQ(itm.dunitid);
            cost.Text = Math.Round(it.GetItemNetprice(itemcode, Stationdata.BranchID) * q, 2).ToString();
        }

        private void stocksGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the store, balance, unit and expiry columns are for the user.
            foreach (DataGridViewColumn c in stocksGV.Columns)
                c.Visible = c.Name == "stockname" || c.Name == "q" || c.Name == "unitname" || c.Name == "expiredate";
            if (stocksGV.Columns.Contains("stockname")) stocksGV.Columns["stockname"].HeaderText = "المخزن";
            if (stocksGV.Columns.Contains("q")) stocksGV.Columns["q"].HeaderText = "الرصيد";
            if (stocksGV.Columns.Contains("unitname")) stocksGV.Columns["unitname"].HeaderText = "الوحدة";
            if (stocksGV.Columns.Contains("expiredate"))
            {
                stocksGV.Columns["expiredate"].HeaderText = "تاريخ الصلاحية";
                stocksGV.Columns["expiredate"].Visible = Versions.ProgramVersion.Expire_date;
            }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
