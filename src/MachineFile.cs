/*
 * A WinForms dialog that creates or edits a customer's machine file together with the one bill
 * line stored with it. On load it fills the customer, item and store lists, then either shows an
 * existing file, with its customer and rent/sale choice locked, or starts a new one set to
 * renting. Saving validates the form and checks that the file number and name are unique for the
 * customer. It then copies the form into a Machine_File with a single SaleBill_Item and a
 * CustProcess, and passes it to machines.Send_file. Deleting removes the file's process first,
 * when it has one, and then the file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// ملف آلة (menu MachinesFilesRenting, opened from MachinesFilesForm): a new rented or sold
    /// machine file of a customer, or an existing file that has no process yet. The machine is
    /// the file's one bill line: a delivery order (process 27) for a rented machine, a sale bill
    /// for a sold one; machines.Send_file saves the file and its bill together. An existing file
    /// can also be deleted with its bill.
    /// </summary>
    public partial class MachineFile : Form
    {
        /// <summary>
        /// Zero means a new file. After saving it holds the id returned by Send_file.
        /// </summary>
        int fileid;
        /// <summary>
        /// Set only by bindFile, so it stays null for a new file. On save it is reused, so the
        /// stored bill line and process are updated rather than replaced.
        /// </summary>
        Machine_File file;
        /// <summary>
        /// Runs parallel to stockslist.Items, so list index i maps to the store id stockIds[i].
        /// </summary>
        int[] stockIds = new int[0];

        public MachineFile()
        {
            InitializeComponent();
        }

        public MachineFile(int fileid) : this()
        {
            this.fileid = fileid;
        }

        private void MachineFile_Load(object sender, EventArgs e)
        {
            // Must run before bindFile, which selects values inside the lists filled here.
            datafill();
            if (fileid != 0)
                bindFile();
            else
            {
                del_btn.Visible = false;
                // Checking renting fires renting_CheckedChanged, which enables rent_group.
                renting.Checked = true;
            }
        }

        void datafill()
        {
            custname.DataSource = new customers().GetAllcustomers().Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Starts with no customer selected. save_btn_Click rejects index -1.
            custname.SelectedIndex = -1;
            itemslist.DataSource = new items().GetSearchedItemsDS("").Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.SelectedIndex = -1;
            foreach (stock s in new stocks().GetBranchStocks(Stationdata.BranchID))
            {
                stockslist.Items.Add(s.stockname);
                // Grows by one for each store, keeping this array aligned with the item just added
                // to stockslist.
                Array.Resize(ref stockIds, stockIds.Length + 1);
                stockIds[stockIds.Length - 1] = s.stockid;
            }
            // Preselects the first store when the branch has any.
            if (stockslist.Items.Count > 0) stockslist.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the stored file; its customer and type stay fixed because the file's bill
        /// belongs to them.
        /// </summary>
        void bindFile()
        {
            machines m = new machines();
            file = m.getFile(fileid);
            custname.SelectedValue = file.CustID;
            custname.Enabled = false;
            fileno.Text = file.fileno.ToString();
            filename.Text = file.fileName;
            filecode.Text = file.fileCode;
            notes.Text = file.notes;
            renting.Checked = file.Renting;
            selling.Checked = !file.Renting;
            renting.Enabled = false;
            selling.Enabled = false;
            if (file.Renting)
            {
                startDate.Value = file.RentStartDate;
                peroid.Value = file.peroidByMonth;
                cost.Text = file.PeroidCost.ToString();
                inculdeFixing.Checked = file.InculdingMaintence;
                lastPayDate.Value = file.LastPayedDate;
                allowedCopies.Text = file.allowedCopies.ToString();
                additionalCopyCost.Text = file.additionalCopyCost.ToString();
                lastCopiesCount.Text = file.lastCopiesCount.ToString();
            }
            if (file.SaleBill_Item != null && file.SaleBill_Item.Length > 0)
            {
                SaleBill_Item it = file.SaleBill_Item[0];
                // itemslist's value is the item code. Without cost_control the stored compound id
                // is converted to its item code first. With cost_control the compound id is used
                // as the value directly.
                itemslist.SelectedValue = Versions.ProgramVersion.cost_control ? it.compoundid : new items().GetCompoundItemCode(it.compoundid);
                // IndexOf gives -1 if the stored store is not among this branch's stores, leaving
                // none selected so saving asks for one.
                stockslist.SelectedIndex = Array.IndexOf(stockIds, it.stockid);
                quantity.Text = it.quantity.ToString();
                price.Text = it.price.ToString();
            }
        }

        private void renting_CheckedChanged(object sender, EventArgs e)
        {
            rent_group.Enabled = renting.Checked;
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.ResetText();
            // While the DataSource is being bound, SelectedValue can be something other than an
            // int. This guard prevents the cast below from throwing.
            if (itemslist.SelectedIndex == -1 || itemslist.SelectedValue == null || !(itemslist.SelectedValue is int)) return;
            int unitid = new items().GetItem_DunitID((int)itemslist.SelectedValue);
            // A unit id of 0 means the item has no default unit, so the unit label stays empty.
            if (unitid != 0) unitname.Text = new units().getunit(unitid).unitname;
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            if (custname.SelectedIndex == -1)
            { MessageBox.Show("يرجى اختيار العميل"); return; }
            if (filename.Text.Trim() == "")
            { MessageBox.Show("يرجى كتابة اسم الملف"); return; }
            if (itemslist.SelectedIndex == -1 || stockslist.SelectedIndex == -1)
            { MessageBox.Show("يرجى اختيار الآلة والمخزن"); return; }
            double q = 0, pr = 0;
            // Quantity must parse and be above zero. Price only has to parse, so zero is accepted.
            if (!double.TryParse(quantity.Text, out q) || q <= 0 || !double.TryParse(price.Text, out pr))
            { MessageBox.Show("يرجى كتابة الكمية والسعر"); return; }
            int custid = (int)custname.SelectedValue;
            int no = 0;
            // An empty or non-numeric file number becomes 0, which skips the uniqueness check
            // below.
            int.TryParse(fileno.Text, out no);
            machines m = new machines();
            // fileid is passed so the file being edited is not counted as its own duplicate. The
            // same applies to the name check.
            if (no != 0 && !m.Checkfileno(no, custid, fileid))
            { MessageBox.Show("رقم الملف مستخدم لملف آخر لنفس العميل"); return; }
            if (!m.CheckfileName(filename.Text.Trim(), custid, fileid))
            { MessageBox.Show("اسم الملف مستخدم لملف آخر لنفس العميل"); return; }

            Machine_File f = fileid == 0 ? new Machine_File() : file;
            f.fileID = fileid;
            f.CustID = custid;
            f.fileno = no;
            f.fileName = filename.Text.Trim();
            f.fileCode = filecode.Text;
            f.notes = notes.Text;
            f.Renting = renting.Checked;
            // Rent fields are written only for a rented machine. Any numeric box that fails to
            // parse is stored as 0.
            if (f.Renting)
            {
                int ac = 0, lc = 0;
                double c = 0, ad = 0;
                double.TryParse(cost.Text, out c);
                int.TryParse(allowedCopies.Text, out ac);
                double.TryParse(additionalCopyCost.Text, out ad);
                int.TryParse(lastCopiesCount.Text, out lc);
                f.RentStartDate = startDate.Value.Date;
                f.peroidByMonth = (int)peroid.Value;
                f.PeroidCost = c;
                f.InculdingMaintence = inculdeFixing.Checked;
                f.LastPayedDate = lastPayDate.Value.Date;
                f.allowedCopies = ac;
                f.additionalCopyCost = ad;
                f.lastCopiesCount = lc;
            }

            // The machine line: its default unit, the chosen store and its cost for the profit.
            int itemcode = (int)itemslist.SelectedValue;
            items it = new items();
            // Reusing the stored line keeps any fields this form does not set.
            SaleBill_Item line = (f.SaleBill_Item != null && f.SaleBill_Item.Length > 0) ? f.SaleBill_Item[0] : new SaleBill_Item();
            // The compound id comes from the selected row's compoundid column, not from
            // ValueMember, which is the item code.
            line.compoundid = int.Parse(((DataRowView)itemslist.SelectedItem)["compoundid"].ToString());
            line.unitid = it.GetItem_DunitID(itemcode);
            line.stockid = stockIds[stockslist.SelectedIndex];
            line.quantity = q;
            line.price = pr;
            line.netprice = pr;
            // The item's net price in this branch, kept on the line for the profit calculation.
            line.unitnetprice = it.GetItemNetprice(itemcode, Stationdata.BranchID);
            line.item = itemslist.Text;
            f.SaleBill_Item = new SaleBill_Item[] { line };

            // An existing file keeps its process, so its processid and dates are unchanged. Only a
            // new file gets a new process, with the type chosen by renting.
            CustProcess cp = f.CustProcess;
            if (fileid == 0)
            {
                cp = new CustProcess();
                cp.processid = f.Renting ? (int)processes.RentedMachineDelivery : (int)processes.SaleBill;
                cp.edate = DateTime.Now;
                cp.worth_date = DateTime.Now;
            }
            cp.Custid = custid;
            // The bill total is quantity times price. For example, 2 × 750 gives 1500.
            cp.billsum = q * pr;
            cp.notes = notes.Text;
            f.CustProcess = cp;

            // Send_file saves the file and its bill together and returns the file id.
            fileid = m.Send_file(f);
            MessageBox.Show("تم حفظ الملف");
            Close();
        }

        /// <summary>
        /// Deletes the file and the bill that was saved with it (the file has no other process).
        /// </summary>
        private void del_btn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("هل تريد حذف الملف ؟", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            machines m = new machines();
            // An itemOrderID of 0 means no bill is stored, so only the file is deleted. Otherwise
            // the process is deleted first, using the type recorded on it.
            if (file.itemOrderID != 0)
                m.DelProcess(file.itemOrderID, file.CustProcess.processid);
            m.DelMachineFile(fileid);
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MachineFile_Paint(object sender, PaintEventArgs e)
        {
            // Any error while painting is swallowed, leaving the background unpainted instead of
            // raising an error.
            try
            {
                // The brush runs from the bottom edge to the top. Its two Red end colors are
                // overridden by InterpolationColors below.
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // color1 and color2 both sit at position 0, so the visible blend goes from color2
                // at the bottom to color3 at the top.
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }

        private void MachineFile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab, so pressing Return moves focus to the next field.
            if (e.KeyData == Keys.Return) SendKeys.Send("{tab}");
        }
    }
}
