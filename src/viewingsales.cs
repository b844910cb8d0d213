/*
 * A Windows Forms screen for reviewing cashier shifts and their orders. The user picks a branch
 * and a date range, or asks for the currently open shifts, and the shifts grid fills. Entering a
 * shift row stores its serial in currentShiftID and loads that shift's orders, per-table counts
 * and delivery costs. Entering an order row stores it in od_showed and loads its items, log,
 * customer address or table. The report buttons, sequence stepping and order deletion read these
 * fields, so each needs a shift or order to be selected first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Every grid is bound to a DataTable from the data classes, and hidden columns are looked up
    /// by name. Renaming a column or its DataPropertyName therefore breaks the handlers that read
    /// cells by that name.
    /// </summary>
    public class viewingsales : System.Windows.Forms.Form
    {
        /// <summary>
        /// The hidden columns od_type, CustID, DeliverierID, DeliveryAddressID and tableno are read
        /// by name in showOrder, and orderid is read by the click and delete handlers.
        /// </summary>
        private DataGridView orders;
        /// <summary>
        /// Column1 is bound to "shiftserial", and that value is parsed as the shift id for every
        /// shift-level query.
        /// </summary>
        private DataGridView shifts;
        private Label label4;
        private Label label5;
        private DateTimePicker d2;
        private DateTimePicker d1;
        private Button showshifts;
        /// <summary>
        /// Shows per-table order counts for the selected shift. It sits on the tab page that is
        /// removed when the tables feature is off.
        /// </summary>
        private DataGridView cash;
        /// <summary>
        /// Shows the shown order's lines. It is rebound on each order change and on each step
        /// through sequences.
        /// </summary>
        private DataGridView Bill_Items_GV;
        private Label label1;
        private Panel panel1;
        private DataGridView log_times;
        private Label label2;
        private Label label6;
        /// <summary>
        /// Shows the total that GetShiftsInPeroid returns through its out parameter.
        /// </summary>
        private TextBox sum_shifts;
        private Label label9;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridView delivery;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn service;
        private DataGridViewTextBoxColumn tot;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private DataGridViewTextBoxColumn note;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn stationname;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private TabPage tabPage5;
        private TextBox mark;
        private TextBox flat_no;
        private Label label42;
        private TextBox floor_no;
        private TextBox address_;
        private Label label22;
        private TextBox build_no;
        private TextBox address_code;
        private TextBox tel3;
        private Label label21;
        private ComboBox areacode;
        private ComboBox areaname;
        private Label label11;
        private TextBox tel2;
        private Label label15;
        private TextBox custcode;
        private Label label7;
        private TextBox tel1;
        private Label label10;
        private TextBox custname;
        private Label label13;
        private Label label12;
        private Label label43;
        private TextBox DeliverManName;
        private Label label3;
        private Panel delivery_panel;
        private Panel tables_panel;
        private Label label55;
        private ComboBox tables_id;
        private ComboBox tables_name;
        private Label section_label;
        private ComboBox sectionid;
        private ComboBox sectionname;
        private ComboBox tablesectionid;
        private TabPage tabPage6;
        private Button button3;
        private Button button2;
        private Label label8;
        /// <summary>
        /// A hidden id list kept index-aligned with sbranch. Its Text is parsed as the branch id
        /// passed to the shift queries and reports, and id "0" is the all-branches entry.
        /// </summary>
        private ComboBox sbranchid;
        private ComboBox sbranch;
        private Button opened;
        /// <summary>
        /// Holds the sequence number now displayed. preSequence_Click and nextSequence_Click parse
        /// it back, so the label text is the source of truth while stepping.
        /// </summary>
        private Label Showed_sequenceid;
        private Button nextSequence;
        private Button preSequence;
        private Button sheek_report;
        /// <summary>
        /// When checked, the two shift report buttons print the detailed receipt version instead of
        /// the ranged report.
        /// </summary>
        private CheckBox receipt;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn branch;
        private DataGridViewTextBoxColumn station;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn holding;
        private DataGridViewTextBoxColumn avg_chk;
        private DataGridViewTextBoxColumn reverse;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewCheckBoxColumn Column14;

        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn discount_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn VAT;
        private DataGridViewTextBoxColumn VAT_Value;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        private Button print_ShiftOrder;
        private Label label14;
        private TextBox DeleteOrdersTotal;
        private Panel DeleteOrdersPanel;
        private Button DeleteOrdersBTN;
        /// <summary>
        /// Toggled by Ctrl+F. It only takes effect through ShowHideDelete, which checks build and
        /// permission.
        /// </summary>
        private bool deleteVisible = false;
        private DataGridViewTextBoxColumn orderid;
        private DataGridViewTextBoxColumn billno_col;
        private DataGridViewTextBoxColumn od_type;
        private DataGridViewTextBoxColumn CustID;
        private DataGridViewTextBoxColumn DeliveryAddressID;
        private DataGridViewTextBoxColumn DeliverierID;
        private DataGridViewTextBoxColumn tableno;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn servicecost_col;
        private DataGridViewTextBoxColumn Total_VAT;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn pointsDiscount_col;
        /// <summary>
        /// Bound to "debit". Its parsed value is what the selection total and the delete
        /// confirmation add up.
        /// </summary>
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn bkname1_col;
        private DataGridViewTextBoxColumn bkname2_col;
        private DataGridViewTextBoxColumn mndob_col;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewCheckBoxColumn Column25;
        /// <summary>
        /// An unbound check column, so its cell Value is null until the user ticks it. The null
        /// test before parsing relies on this.
        /// </summary>
        private DataGridViewCheckBoxColumn selectForDelete;
        private DataGridViewButtonColumn DeleteOrder;

        /// <summary>
        /// Id of the order whose details are shown, or 0 when none is. The sequence and
        /// order-report buttons return early on 0.
        /// </summary>
        private int od_showed = 0;
        /// <summary>
        /// The shown order's own sequenceid. It is the upper bound at which nextSequence is
        /// disabled.
        /// </summary>
        private int od_showed_sequeceID = 0;
        /// <summary>
        /// Shift serial from the last entered shift row, or 0. The report, print and bulk-delete
        /// actions need a non-zero value.
        /// </summary>
        private int currentShiftID = 0;

        private string unusedText = "";

        private IContainer components = null;

        /// <summary>
        /// Fills the lookup combo pairs in parallel, names in one and ids in another at the same
        /// index. The index-sync handlers depend on the two lists staying aligned.
        /// </summary>
        public viewingsales()
        {
            InitializeComponent();

            // The all-branches entry goes first with id "0", so the branch lists sit one index
            // ahead of the branch array.
            sbranch.Items.Add("كـل الـفـروع"); sbranchid.Items.Add("0");
            Branch[] clientbranch; barnchs cb = new barnchs(); clientbranch = cb.GetAllBranchs();
            foreach (Branch bo in clientbranch) { sbranch.Items.Add(bo.Branchtname); sbranchid.Items.Add(bo.Branchid); }
            // Setting the text to a listed id selects that item. The SelectedIndexChanged handlers
            // then move the name combo to the same index.
            sbranchid.Text = Stationdata.BranchID.ToString();
            // Employee 1 always keeps branch choice. Other users need the grant for all-branch
            // shift reports.
            if (users.EmpId != 1) sbranch.Enabled = users.getGrant("cashier_shifts_allBranchs_reports");

            deliveryareas deliverycustomers; DeliveryArea[] deliverycustomer;
            deliverycustomers = new deliveryareas();
            deliverycustomer = deliverycustomers.GetAllAreas();
            foreach (DeliveryArea g in deliverycustomer)
            {
                areaname.Items.Add(g.areaname);
                areacode.Items.Add(g.Areacode);
            }
            sections section; section[] sectionarr;
            section = new sections();
            sectionarr = section.GetSections();
            foreach (section sec in sectionarr)
            {
                sectionname.Items.Add(sec.sectionname);
                sectionid.Items.Add(sec.sectionid);
            }
            tables tab; table[] tabarr;
            tab = new tables();
            tabarr = tab.GetAllTables();
            foreach (table ta in tabarr)
            {
                tables_name.Items.Add(ta.tablename);
                tables_id.Items.Add(ta.tableid);
                tablesectionid.Items.Add(ta.sectionid);
            }


            // The delivery tab (index 2) is disposed before the tables tab (index 1). Doing it the
            // other way would shift the delivery tab down to index 1 and dispose the wrong page.
            if (!Sale_Stock.DeliverySystem)
            {
                tabControl1.TabPages[2].Dispose();
            }
            if (!Sale_Stock.Restruant_Tables)
            {
                tabControl1.TabPages[1].Dispose();
            }


            // Column visibility follows the program version flags: the reverse column and the
            // loyalty points discount column.
            reverse.Visible = Versions.ProgramVersion.MarketCashInsteadOfCashier;
            pointsDiscount_col.Visible = Versions.ProgramVersion.Loyality_Cards;


            // For this build only, the id and bill-number columns are hidden and the delete
            // controls are set from deleteVisible.
            if (Versions.ProgramVersion.CustID_OnLine == "DaldatraCashier")
            {
                orderid.Visible = false;
                billno_col.Visible = false;

                ShowHideDelete();
            }


        }

        /// <summary>
        /// Shows or hides the single-delete column, the selection column and the bulk-delete panel
        /// together. For other builds, or for users without the grant, nothing changes, so the
        /// designer's hidden state stays.
        /// </summary>
        private void ShowHideDelete()
        {
            if (Versions.ProgramVersion.CustID_OnLine == "DaldatraCashier")
            {
                if (users.EmpId == 1 || users.getGrant("cashier_shifts_Delete_orders"))
                {
                    if (deleteVisible)
                    {
                        DeleteOrder.Visible = true; selectForDelete.Visible = true; DeleteOrdersPanel.Visible = true;
                    }
                    else
                    {
                        DeleteOrder.Visible = false; selectForDelete.Visible = false; DeleteOrdersPanel.Visible = false;
                    }
                }
            }
        }

        private void viewingsales_Load(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

        }




        /// <summary>
        /// Loads shifts through the first-argument-true call of GetShiftsInPeroid, using the
        /// pickers as they stand. Unlike showshifts_Click, it does not normalize dates or reset
        /// currentShiftID and od_showed.
        /// </summary>
        private void openshifts()
        {
            sales_shifts ord = new sales_shifts();
            double s = 0; int brid = 0; int.TryParse(sbranchid.Text.ToString(), out brid);
            DataTable cl = ord.GetShiftsInPeroid(true,brid, d1.Value, d2.Value, out s).Tables[0];

            sum_shifts.Text = s.ToString();

            try
            {
                shifts.DataSource = cl;
            }
            catch
            {

            }

        }



        /// <summary>
        /// Orders the two dates and widens them to whole days before querying. For example, d1 =
        /// day 5 at 14:30 and d2 = day 3 at 09:00 swap, then become day 3 00:00:00 to day 5
        /// 23:59:59.
        /// </summary>
        private void showshifts_Click(object sender, EventArgs e)
        {
            // Clears the selected shift so the report and delete actions wait for a new shift row.
            currentShiftID = 0;
            if (d2.Value < d1.Value) { DateTime tt = d2.Value; d2.Value = d1.Value; d1.Value = tt; }
            d1.Value = d1.Value.Date; d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            sales_shifts ord = new sales_shifts();
            double s = 0; int brid = 0; int.TryParse(sbranchid.Text.ToString(), out brid);
            DataSet cl = ord.GetShiftsInPeroid(false, brid, d1.Value, d2.Value, out s);

            sum_shifts.Text = s.ToString(); od_showed=0;

            try
            {
                shifts.DataSource = cl.Tables[0];
            }
            catch
            {

            }

        }




        /// <summary>
        /// A header click (row -1) is ignored. Otherwise the shift's orders, table counts and
        /// delivery costs are loaded.
        /// </summary>
        private void shifts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;


            int.TryParse(shifts.Rows[e.RowIndex].Cells["Column1"].Value.ToString(), out currentShiftID);

            sales_shifts ord = new sales_shifts();
            orders.DataSource = ord.GetShiftOrders(currentShiftID).Tables[0];

            cash.DataSource = ord.GetTables_ordersCount(currentShiftID).Tables[0];
            delivery.DataSource = ord.Getdelivery_ordersCost(currentShiftID).Tables[0];

            // Id -1 is passed, the same call the delete paths use to reset the item and log grids
            // when no order is shown.
            Bill_Items_GV.DataSource = ord.GetOrderItems(-1).Tables[0];
            log_times.DataSource = ord.GetLog(-1).Tables[0];
            // Resets sequence stepping and hides both detail panels until an order is entered.
            nextSequence.Enabled = false; Showed_sequenceid.ResetText(); preSequence.Enabled = false;
            delivery_panel.Visible = false;
            tables_panel.Visible = false;
        }

        /// <summary>
        /// Fires whenever the current cell moves, including by keyboard, so arrowing through orders
        /// shows each one.
        /// </summary>
        private void orders_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            int x = 0;


            int.TryParse(orders.Rows[e.RowIndex].Cells["orderid"].Value.ToString(), out x);
            showOrder(x, e.RowIndex);
        }


        /// <summary>
        /// Clicking the delete button column asks to confirm and deletes one order. Clicking the
        /// selection column re-totals the ticked rows. Any other click, and a declined delete,
        /// falls through to showOrder.
        /// </summary>
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            int x = 0;
            int.TryParse(orders.Rows[e.RowIndex].Cells["orderid"].Value.ToString(), out x);
            if (orders.Columns[e.ColumnIndex].Name == DeleteOrder.Name)
            {
                DialogResult dialogResult = MessageBox.Show("هل تريد حذف الفاتورة\n" + x.ToString(), "تاكيد حذف الفاتورة", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    orders or = new orders();
                    sales_shifts ord = new sales_shifts();

                    // On failure the handler returns before touching the grid. On success the row
                    // is removed locally, without reloading the shift's orders.
                    if (or.DeleteOrder(x))
                        MessageBox.Show("تم حذف الفاتورة", "تاكيد حذف الفاتورة");
                    else
                    {
                        MessageBox.Show("لم يتم حذف الفاتورة", "لم يتم حذف الفاتورة");
                        return;
                    }
                    orders.Rows.RemoveAt(e.RowIndex);
                    Bill_Items_GV.DataSource = ord.GetOrderItems(-1).Tables[0];
                    log_times.DataSource = ord.GetLog(-1).Tables[0];
                    nextSequence.Enabled = false; Showed_sequenceid.ResetText(); preSequence.Enabled = false;
                    delivery_panel.Visible = false;
                    tables_panel.Visible = false;

                    return;
                }
            }
            else if (orders.Columns[e.ColumnIndex].Name == selectForDelete.Name)
            {

                // Sums the debit cell of every ticked row. For example, ticks on rows with debits
                // 12.5 and 7.5 show 20.
                double orderstotal = 0;
                for (int j = 0; j < orders.RowCount; j++)
                {
                    bool check = false;
                    if (orders.Rows[j].Cells[selectForDelete.Name].Value != null)
                        bool.TryParse(orders.Rows[j].Cells[selectForDelete.Name].Value.ToString(), out check);
                    if (check)
                    {
                        double or_debit = 0;
                        double.TryParse(orders.Rows[j].Cells[Column23.Name].Value.ToString(), out or_debit);
                        orderstotal = orderstotal + or_debit;
                    }

                }
                DeleteOrdersTotal.Text = orderstotal.ToString();
            }
            showOrder(x, e.RowIndex);
        }

        /// <summary>
        /// Shows one order. It reads the order record for its sequence, then reads type, customer,
        /// deliverer and address from the grid row at RowIndex, so that row must belong to the same
        /// order.
        /// </summary>
        private void showOrder(int x, int RowIndex)
        {
            orders or = new orders();
            sales_shifts ord = new sales_shifts();
            od_showed = x;
            order orr = or.GetOrder(x);
            od_showed_sequeceID = orr.sequenceid;
            Showed_sequenceid.Text = orr.sequenceid.ToString();
            nextSequence.Enabled = false;
            // The view starts at the order's own sequence, so stepping forward is off and stepping
            // back is on only above sequence 1.
            if (orr.sequenceid > 1)
                preSequence.Enabled = true; else preSequence.Enabled = false;
            // x is reused from here. It is first the order id, then holds the parsed od_type.
            int.TryParse(orders.Rows[RowIndex].Cells["od_type"].Value.ToString(), out x);

            int custid = 0;
            int addcode = 0; int deliverid = 0;

            int.TryParse(orders.Rows[RowIndex].Cells["CustID"].Value.ToString(), out custid);
            int.TryParse(orders.Rows[RowIndex].Cells["DeliverierID"].Value.ToString(), out deliverid);
            int.TryParse(orders.Rows[RowIndex].Cells["DeliveryAddressID"].Value.ToString(), out addcode);

            // Any customer id above 0 shows the delivery panel, whatever the order type.
            if (custid > 0)
            {
                GetCust(custid, addcode); delivery_panel.Visible = true;
            }
            else { delivery_panel.Visible = false; }

            // For type 2, the deliverer's name is looked up only when OrderStatus is 4 or 5.
            // Otherwise the box is cleared.
            if (x == 2)
            {
                int od_state = orr.OrderStatus;
                if (od_state == 4 || od_state == 5)
                {
                    employees emp = new employees();
                    DeliverManName.Text = emp.GetEmployee(deliverid).empname;
                }
                else
                {
                    DeliverManName.ResetText();
                }
            }
            // Type 3 shows the table panel. Setting tables_id text triggers the sync chain that
            // fills table name and section.
            if (x == 3)
            {
                int.TryParse(orders.Rows[RowIndex].Cells["tableno"].Value.ToString(), out x);
                tables_id.Text = x.ToString();
                tables_panel.Visible = true;
            }
            else tables_panel.Visible = false;

            // When x is 0, items come from custaccs.GetSaleRetrunItems. Any other value uses
            // GetOrderItems.
            if (x == 0)
            {
                custaccs ca = new custaccs();
                Bill_Items_GV.DataSource = ca.GetSaleRetrunItems(orr.orderid).Tables[0];
            }
            else
                Bill_Items_GV.DataSource = ord.GetOrderItems(orr.orderid).Tables[0];

            log_times.DataSource = ord.GetLog(orr.orderid).Tables[0];
        }

        /// <summary>
        /// Chooses the address to show. With one address, it is used regardless of addcode. With
        /// several, the one whose code matches is used, and if none matches, the address field is
        /// left as GetCustomer returned it. With none, it is left as is.
        /// </summary>
        private void GetCust(int custid, int addcode)
        {
            Delivry_Customers Delivrycus = new Delivry_Customers();
            Delivry_Customer Delivrycu = Delivrycus.GetCustomer(custid);
            if (Delivrycu.ALL_address.Length == 0)
            { }
            else if (Delivrycu.ALL_address.Length > 1)
            {
                foreach (Delivery_Address ur in Delivrycu.ALL_address)
                {
                    if (ur.addresscode == addcode)
                    {
                        Delivrycu.address = ur;
                    }
                }


            }
            else
            {
                Delivrycu.address = Delivrycu.ALL_address[0];
            }
            BindCust(Delivrycu);
        }
        /// <summary>
        /// Copies customer fields into the read-only boxes, then shows the chosen address.
        /// </summary>
        private void BindCust(Delivry_Customer x)
        {
            custcode.Text = x.custid.ToString();
            custname.Text = x.custname.ToString();
            tel1.Text = x.tel1.ToString();
            tel2.Text = x.tel2.ToString();
            tel3.Text = x.tel3.ToString();

            bindAddress(x.address);
        }
        private void bindAddress(Delivery_Address xx)
        {
            // A zero address code means the customer has no address, so the address boxes are
            // cleared.
            if (xx.addresscode != 0)
            {
                address_code.Text = xx.addresscode.ToString();
                // Setting areacode text selects the matching code. areacode_SelectedIndexChanged
                // then moves areaname to the same index.
                areacode.Text = xx.areacode.ToString();
                address_.Text = xx.address.ToString();
                build_no.Text = xx.build_no.ToString();
                floor_no.Text = xx.floor.ToString();
                flat_no.Text = xx.flatno.ToString();
                mark.Text = xx.mark.ToString();
            }
            else
            {
                address_code.ResetText();
                areacode.SelectedIndex = -1;
                areaname.SelectedIndex = -1;
                address_.ResetText();
                build_no.ResetText();
                floor_no.ResetText();
                flat_no.ResetText();
                mark.ResetText();
            }
        }
        /// <summary>
        /// Centers panel1 horizontally. For example, a width of 1218 and a panel of 441 give Left =
        /// 388. Invalidate then repaints the gradient background at the new size.
        /// </summary>
        private void viewingsales_Resize(object sender, System.EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Fills the client area with a vertical gradient of the three report colors. The brush
        /// runs from the bottom edge to the top.
        /// </summary>
        private void viewingsales_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {

                float x = 0; float y = 0;
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();

                cb.Colors = new Color[] { Sale_Stock.color1_reports,
                                          Sale_Stock.color2_reports,
                                          Sale_Stock.color3_reports
                                         };
                cb.Positions = new float[] { 0,x ,1};
                b.InterpolationColors = cb;

                // Use it  
                e.Graphics.FillRectangle(b, this.ClientRectangle);

                // Clear  
                b.Dispose();

                x = x + y;
                if (x > 1 || x < 0) y = -y;
            }
            catch { }

        }


        private void shifts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same loading as shifts_CellClick, so keyboard moves also load the shift. It does not
        /// reset sequence stepping or the detail panels.
        /// </summary>
        private void shifts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;


            int.TryParse(shifts.Rows[e.RowIndex].Cells["Column1"].Value.ToString(), out currentShiftID);

            sales_shifts ord = new sales_shifts();
            orders.DataSource = ord.GetShiftOrders(currentShiftID).Tables[0];

            cash.DataSource = ord.GetTables_ordersCount(currentShiftID).Tables[0];
            delivery.DataSource = ord.Getdelivery_ordersCost(currentShiftID).Tables[0];

            Bill_Items_GV.DataSource = ord.GetOrderItems(-1).Tables[0];
            log_times.DataSource = ord.GetLog(-1).Tables[0];

        }

        /// <summary>
        /// The hidden code combo drives the visible name combo by index. Both were filled in the
        /// same order in the constructor.
        /// </summary>
        private void areacode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.areaname.SelectedIndex = areacode.SelectedIndex;
        }

        private void tablesectionid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.sectionid.Text = this.tablesectionid.Text;
        }

        private void sectionid_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.sectionname.SelectedIndex = this.sectionid.SelectedIndex;
        }

        /// <summary>
        /// This starts the chain tables_id → tablesectionid and tables_name → sectionid (by text) →
        /// sectionname. All of it depends on the lists being filled in the same order.
        /// </summary>
        private void tables_id_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.tablesectionid.SelectedIndex = this.tables_id.SelectedIndex;
            this.tables_name.SelectedIndex = this.tables_id.SelectedIndex;
        }

        private void build_no_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a selected shift. The receipt option prints the shift's detailed income directly.
        /// Otherwise the ranged income report runs for the branch id, the shift and the picker
        /// dates.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (currentShiftID != 0)
            {
                if (receipt.Checked)
                {
                    salesreports rp = new salesreports();
                    rp.PrintShiftDetailedIncome(currentShiftID);
                }
                else
                {
                    int brid = 0; int.TryParse(sbranchid.Text.ToString(), out brid);
                    report rep = new report();
                    rep.printIncomeReport(brid, true, currentShiftID, d1.Value, d2.Value, true, true, -1, "كل الاوردرات");
                }
            }
        }

        /// <summary>
        /// Same pattern as button2_Click, but for the sales report and the detailed shift report.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (currentShiftID != 0)
            {
                if (receipt.Checked)
                {
                    salesreports rp = new salesreports();
                    rp.PrintShiftDetailedReport(currentShiftID);
                }
                else
                {
                    int brid = 0; int.TryParse(sbranchid.Text.ToString(), out brid);
                    report rep = new report();
                    rep.printSalesReport(brid, true, currentShiftID, d1.Value, d2.Value, true, true, -1, "كل الاوردرات", false);
                }
            }
        }

        /// <summary>
        /// The two branch combos set each other's index. The echo stops because the second
        /// assignment leaves the index unchanged, so no further event fires.
        /// </summary>
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
        }

        private void opened_Click(object sender, EventArgs e)
        {
            openshifts();
        }

        /// <summary>
        /// Steps back one sequence. For example, showing 3 gives 2, and reaching 1 disables this
        /// button. Next is always enabled afterward.
        /// </summary>
        private void preSequence_Click(object sender, EventArgs e)
        {
            if (od_showed == 0)
                return;
            int sequenceid = 0;
            int.TryParse(Showed_sequenceid.Text.ToString(), out sequenceid);
            sequenceid--;
            if (sequenceid == 1)
                this.preSequence.Enabled = false;
            nextSequence.Enabled = true;
            Showed_sequenceid.Text = sequenceid.ToString();
            orders ord = new orders();
            Bill_Items_GV.DataSource = ord.GetOrderItems(od_showed, sequenceid).Tables[0];
        }


        /// <summary>
        /// Steps forward one sequence. For example, with od_showed_sequeceID = 3 and 2 shown, 3 is
        /// loaded and next is disabled.
        /// </summary>
        private void nextSequence_Click(object sender, EventArgs e)
        {
            if (od_showed == 0) return;
            int sequenceid = 0;
            int.TryParse(Showed_sequenceid.Text.ToString(), out sequenceid);
            sequenceid++;
            if (sequenceid == od_showed_sequeceID)
                nextSequence.Enabled = false;
            preSequence.Enabled = true;

            Showed_sequenceid.Text = sequenceid.ToString();
            orders ord = new orders();
            Bill_Items_GV.DataSource = ord.GetOrderItems(od_showed, sequenceid).Tables[0];
        }


        private void Bill_Items_GV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs the single-order report for the shown order.
        /// </summary>
        private void sheek_report_Click(object sender, EventArgs e)
        {
            if (od_showed == 0) return;

            report rep = new report();
            rep.OrderReport(od_showed);

        }

        /// <summary>
        /// Prints the selected shift's orders, as the grid lists them, with each order's lines in
        /// the ordersReport layout (tables ordersReport, agentbills and title).
        /// </summary>
        private void print_ShiftOrder_Click(object sender, EventArgs e)
        {
            if (currentShiftID == 0) return;
            sales_shifts ord = new sales_shifts();
            // Orders are fetched again for currentShiftID, not read from the grid. Each order's
            // lines are then gathered into one table.
            DataTable od = ord.GetShiftOrders(currentShiftID).Tables[0], lines = new DataTable(), title = new DataTable();
            foreach (DataRow r in od.Rows)
            {
                DataTable t = ord.GetOrderItems((int)r["OrderID"]).Tables[0];
                // Each line table gets an orderid column set to its order, so the report can join
                // lines to their order. Merge appends rows and adopts the added column.
                t.Columns.Add("orderid", typeof(int));
                foreach (DataRow l in t.Rows) l["orderid"] = r["OrderID"];
                lines.Merge(t);
            }
            title.Columns.Add("title");
            // The title table carries a single row, with the shift serial appended.
            title.Rows.Add("تقرير اوردرات الشفت" + "\n" + "عرض شفت رقم :" + currentShiftID);
            CashierReports.ordersReport r1 = new CashierReports.ordersReport();
            r1.Database.Tables["ordersReport"].SetDataSource(od);
            r1.Database.Tables["agentbills"].SetDataSource(lines);
            r1.Database.Tables["title"].SetDataSource(title);
            reportviewer f1 = new reportviewer(r1, false);
            f1.Show();
        }

        /// <summary>
        /// Makes two passes over the ticked rows. The first totals them for the confirmation
        /// prompt. The second deletes each one and counts only successful deletions. For example,
        /// ticks of 10, 20 and 30 prompt "3, 60", and if the 20 fails the result shows "2, 40".
        /// </summary>
        private void DeleteOrdersBTN_Click(object sender, EventArgs e)
        {
            int countorders = 0;
            double orderstotal = 0;
            for (int j = 0; j < orders.RowCount; j++)
            {
                bool check = false;
                if (orders.Rows[j].Cells[selectForDelete.Name].Value != null)
                    bool.TryParse(orders.Rows[j].Cells[selectForDelete.Name].Value.ToString(), out check);
                if (check)
                {
                    double or_debit = 0;
                    double.TryParse(orders.Rows[j].Cells[Column23.Name].Value.ToString(), out or_debit);
                    orderstotal = orderstotal + or_debit;
                    countorders++;
                }

            }
            DeleteOrdersTotal.Text = orderstotal.ToString();
            DialogResult dialogResult = MessageBox.Show("هل تريد حذف " + countorders.ToString() + " فاتورة\n الاجمالى " + orderstotal.ToString(), "تاكيد حذف الفواتير", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                orders or = new orders();
                sales_shifts ord = new sales_shifts();
                int countdeletedorders = 0;
                double deletedordersTotal = 0;
                for (int j = 0; j < orders.RowCount; j++)
                {
                    bool check = false;
                    if (orders.Rows[j].Cells[selectForDelete.Name].Value != null)
                        bool.TryParse(orders.Rows[j].Cells[selectForDelete.Name].Value.ToString(), out check);
                    if (check)
                    {
                        int ordid = 0; int.TryParse(orders.Rows[j].Cells[orderid.Name].Value.ToString(), out ordid);

                        if (or.DeleteOrder(ordid))
                        {
                            countdeletedorders++;
                            double or_debit = 0;
                            double.TryParse(orders.Rows[j].Cells[Column23.Name].Value.ToString(), out or_debit);
                            deletedordersTotal = deletedordersTotal + or_debit;
                        }
                    }

                }
                System.Threading.Thread.Sleep(3000);
                // Reloads the shift's orders, clears the item and log grids and the sequence
                // state, hides the panels and clears the selection total.
                orders.DataSource = ord.GetShiftOrders(currentShiftID).Tables[0];
                Bill_Items_GV.DataSource = ord.GetOrderItems(-1).Tables[0];
                log_times.DataSource = ord.GetLog(-1).Tables[0];
                nextSequence.Enabled = false; Showed_sequenceid.ResetText(); preSequence.Enabled = false;
                delivery_panel.Visible = false;
                tables_panel.Visible = false;

                DeleteOrdersTotal.ResetText();

                MessageBox.Show("تم حذف " + countdeletedorders.ToString() + " فاتورة\n الاجمالى " + deletedordersTotal.ToString(), "تاكيد حذف الفواتير");
            }
        }

        /// <summary>
        /// KeyData formats Ctrl+F as "F, Control". KeyPreview is set on the form, so it sees the
        /// key before the focused control. The toggle only shows controls to users ShowHideDelete
        /// allows.
        /// </summary>
        private void viewingsales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "F, Control")
            {
                deleteVisible = !deleteVisible;
                ShowHideDelete();
            }
        }

        /// <summary>
        /// Disposes designer components, then the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, grid columns and event wiring. The DataPropertyName values are the
        /// field names each bound DataTable must supply. The delete columns and panel start hidden,
        /// and KeyPreview is turned on for the Ctrl+F toggle.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.orders = new DataGridView();
            this.shifts = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.branch = new DataGridViewTextBoxColumn();
            this.station = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.holding = new DataGridViewTextBoxColumn();
            this.avg_chk = new DataGridViewTextBoxColumn();
            this.reverse = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewCheckBoxColumn();
            this.label4 = new Label();
            this.label5 = new Label();
            this.d2 = new DateTimePicker();
            this.d1 = new DateTimePicker();
            this.showshifts = new Button();
            this.cash = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.Bill_Items_GV = new DataGridView();
            this.itemcode_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.discount_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.VAT = new DataGridViewTextBoxColumn();
            this.VAT_Value = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.stockid_col = new DataGridViewTextBoxColumn();
            this.netprice = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.expirecode_col = new DataGridViewTextBoxColumn();
            this.expiring_col = new DataGridViewCheckBoxColumn();
            this.newly_added = new DataGridViewCheckBoxColumn();
            this.unitnetprice = new DataGridViewTextBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.log_times = new DataGridView();
            this.note = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.stationname = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.label6 = new Label();
            this.sum_shifts = new TextBox();
            this.label9 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage6 = new TabPage();
            this.print_ShiftOrder = new Button();
            this.receipt = new CheckBox();
            this.button3 = new Button();
            this.button2 = new Button();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.delivery = new DataGridView();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.service = new DataGridViewTextBoxColumn();
            this.tot = new DataGridViewTextBoxColumn();
            this.tabControl2 = new TabControl();
            this.tabPage3 = new TabPage();
            this.sheek_report = new Button();
            this.Showed_sequenceid = new Label();
            this.nextSequence = new Button();
            this.preSequence = new Button();
            this.tabPage5 = new TabPage();
            this.tables_panel = new Panel();
            this.tablesectionid = new ComboBox();
            this.label55 = new Label();
            this.tables_id = new ComboBox();
            this.tables_name = new ComboBox();
            this.section_label = new Label();
            this.sectionid = new ComboBox();
            this.sectionname = new ComboBox();
            this.delivery_panel = new Panel();
            this.DeliverManName = new TextBox();
            this.label3 = new Label();
            this.mark = new TextBox();
            this.flat_no = new TextBox();
            this.tel3 = new TextBox();
            this.label42 = new Label();
            this.custname = new TextBox();
            this.floor_no = new TextBox();
            this.label10 = new Label();
            this.address_ = new TextBox();
            this.tel1 = new TextBox();
            this.label22 = new Label();
            this.label7 = new Label();
            this.build_no = new TextBox();
            this.custcode = new TextBox();
            this.address_code = new TextBox();
            this.label15 = new Label();
            this.areacode = new ComboBox();
            this.tel2 = new TextBox();
            this.areaname = new ComboBox();
            this.label21 = new Label();
            this.label11 = new Label();
            this.label43 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.tabPage4 = new TabPage();
            this.label8 = new Label();
            this.sbranchid = new ComboBox();
            this.sbranch = new ComboBox();
            this.opened = new Button();
            this.label14 = new Label();
            this.DeleteOrdersTotal = new TextBox();
            this.DeleteOrdersPanel = new Panel();
            this.DeleteOrdersBTN = new Button();
            this.orderid = new DataGridViewTextBoxColumn();
            this.billno_col = new DataGridViewTextBoxColumn();
            this.od_type = new DataGridViewTextBoxColumn();
            this.CustID = new DataGridViewTextBoxColumn();
            this.DeliveryAddressID = new DataGridViewTextBoxColumn();
            this.DeliverierID = new DataGridViewTextBoxColumn();
            this.tableno = new DataGridViewTextBoxColumn();
            this.Column17 = new DataGridViewTextBoxColumn();
            this.Column19 = new DataGridViewTextBoxColumn();
            this.servicecost_col = new DataGridViewTextBoxColumn();
            this.Total_VAT = new DataGridViewTextBoxColumn();
            this.Column21 = new DataGridViewTextBoxColumn();
            this.Column22 = new DataGridViewTextBoxColumn();
            this.pointsDiscount_col = new DataGridViewTextBoxColumn();
            this.Column23 = new DataGridViewTextBoxColumn();
            this.bkname1_col = new DataGridViewTextBoxColumn();
            this.bkname2_col = new DataGridViewTextBoxColumn();
            this.mndob_col = new DataGridViewTextBoxColumn();
            this.Column24 = new DataGridViewTextBoxColumn();
            this.Column25 = new DataGridViewCheckBoxColumn();
            this.selectForDelete = new DataGridViewCheckBoxColumn();
            this.DeleteOrder = new DataGridViewButtonColumn();
            ((ISupportInitialize)(this.orders)).BeginInit();
            ((ISupportInitialize)(this.shifts)).BeginInit();
            ((ISupportInitialize)(this.cash)).BeginInit();
            ((ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.log_times)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.delivery)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tables_panel.SuspendLayout();
            this.delivery_panel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.DeleteOrdersPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // orders
            // 
            this.orders.AllowUserToAddRows = false;
            this.orders.AllowUserToDeleteRows = false;
            this.orders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.orders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.orders.Columns.AddRange(new DataGridViewColumn[] {
            this.orderid,
            this.billno_col,
            this.od_type,
            this.CustID,
            this.DeliveryAddressID,
            this.DeliverierID,
            this.tableno,
            this.Column17,
            this.Column19,
            this.servicecost_col,
            this.Total_VAT,
            this.Column21,
            this.Column22,
            this.pointsDiscount_col,
            this.Column23,
            this.bkname1_col,
            this.bkname2_col,
            this.mndob_col,
            this.Column24,
            this.Column25,
            this.selectForDelete,
            this.DeleteOrder});
            this.orders.Location = new Point(477, 329);
            this.orders.Name = "orders";
            this.orders.RightToLeft = RightToLeft.Yes;
            this.orders.RowHeadersWidth = 5;
            this.orders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.orders.Size = new Size(729, 190);
            this.orders.TabIndex = 1;
            this.orders.CellClick += new DataGridViewCellEventHandler(this.orders_CellClick);
            this.orders.CellEnter += new DataGridViewCellEventHandler(this.orders_CellEnter);
            // 
            // shifts
            // 
            this.shifts.AllowUserToAddRows = false;
            this.shifts.AllowUserToDeleteRows = false;
            this.shifts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.shifts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shifts.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.branch,
            this.station,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.holding,
            this.avg_chk,
            this.reverse,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.shifts.Location = new Point(267, 78);
            this.shifts.Name = "shifts";
            this.shifts.ReadOnly = true;
            this.shifts.RightToLeft = RightToLeft.Yes;
            this.shifts.RowHeadersWidth = 5;
            this.shifts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.shifts.Size = new Size(939, 223);
            this.shifts.TabIndex = 2;
            this.shifts.CellClick += new DataGridViewCellEventHandler(this.shifts_CellClick);
            this.shifts.CellContentClick += new DataGridViewCellEventHandler(this.shifts_CellContentClick);
            this.shifts.CellEnter += new DataGridViewCellEventHandler(this.shifts_CellEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "shiftserial";
            this.Column1.HeaderText = "م";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // branch
            // 
            this.branch.DataPropertyName = "branchname";
            this.branch.HeaderText = "الـفـرع";
            this.branch.Name = "branch";
            this.branch.ReadOnly = true;
            this.branch.Width = 80;
            // 
            // station
            // 
            this.station.DataPropertyName = "stationname";
            this.station.HeaderText = "كاشير";
            this.station.Name = "station";
            this.station.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "shiftname";
            this.Column6.HeaderText = "الشفت";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "opendate";
            dataGridViewCellStyle1.Format = "yyyy/MM/dd";
            dataGridViewCellStyle1.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column7.HeaderText = "تاريخ البداية";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "opentime";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column8.HeaderText = "وقت البداية";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 70;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "empname";
            this.Column9.HeaderText = "موظف البداية";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "bank";
            dataGridViewCellStyle3.Format = ".00";
            dataGridViewCellStyle3.NullValue = null;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column10.HeaderText = "صافى النقدية";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 80;
            // 
            // holding
            // 
            this.holding.DataPropertyName = "holding";
            this.holding.HeaderText = "لم يغلق";
            this.holding.Name = "holding";
            this.holding.ReadOnly = true;
            this.holding.Visible = false;
            this.holding.Width = 90;
            // 
            // avg_chk
            // 
            this.avg_chk.DataPropertyName = "Avgchk";
            this.avg_chk.HeaderText = "متوسط الشيك";
            this.avg_chk.Name = "avg_chk";
            this.avg_chk.ReadOnly = true;
            this.avg_chk.Width = 80;
            // 
            // reverse
            // 
            this.reverse.DataPropertyName = "reverse";
            this.reverse.HeaderText = "مرتجعات";
            this.reverse.Name = "reverse";
            this.reverse.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "closedate";
            dataGridViewCellStyle4.Format = "yyyy/MM/dd";
            dataGridViewCellStyle4.NullValue = null;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column11.HeaderText = "تاريخ الاغلاق";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 80;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "closetime";
            dataGridViewCellStyle5.Format = "t";
            dataGridViewCellStyle5.NullValue = null;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column12.HeaderText = "وقت الاغلاق";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 70;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "closeemp";
            this.Column13.HeaderText = "موظف الاغلاق";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "closed";
            this.Column14.HeaderText = "شفت مغلق";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Resizable = DataGridViewTriState.True;
            this.Column14.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column14.Visible = false;
            this.Column14.Width = 90;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label4.Location = new Point(219, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(30, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "إلـى";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.Location = new Point(408, 51);
            this.label5.Name = "label5";
            this.label5.Size = new Size(26, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "مـن";
            // 
            // d2
            // 
            this.d2.Location = new Point(62, 47);
            this.d2.Name = "d2";
            this.d2.RightToLeft = RightToLeft.Yes;
            this.d2.RightToLeftLayout = true;
            this.d2.Size = new Size(151, 20);
            this.d2.TabIndex = 16;
            // 
            // d1
            // 
            this.d1.Location = new Point(252, 47);
            this.d1.Name = "d1";
            this.d1.RightToLeft = RightToLeft.Yes;
            this.d1.RightToLeftLayout = true;
            this.d1.Size = new Size(150, 20);
            this.d1.TabIndex = 15;
            // 
            // showshifts
            // 
            this.showshifts.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.showshifts.Location = new Point(6, 46);
            this.showshifts.Name = "showshifts";
            this.showshifts.Size = new Size(53, 24);
            this.showshifts.TabIndex = 52;
            this.showshifts.Text = "<<<";
            this.showshifts.UseVisualStyleBackColor = true;
            this.showshifts.Click += new EventHandler(this.showshifts_Click);
            // 
            // cash
            // 
            this.cash.AllowUserToAddRows = false;
            this.cash.AllowUserToDeleteRows = false;
            this.cash.ColumnHeadersHeight = 30;
            this.cash.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4});
            this.cash.Dock = DockStyle.Fill;
            this.cash.Location = new Point(3, 3);
            this.cash.MultiSelect = false;
            this.cash.Name = "cash";
            this.cash.ReadOnly = true;
            this.cash.RightToLeft = RightToLeft.Yes;
            this.cash.RowHeadersWidth = 4;
            this.cash.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cash.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.cash.Size = new Size(235, 214);
            this.cash.TabIndex = 53;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Tablename";
            this.dataGridViewTextBoxColumn1.HeaderText = "الطاولة";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "num";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn4.HeaderText = "عدد الشيكات";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 42;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.sum_col,
            this.VAT,
            this.VAT_Value,
            this.stock_col,
            this.stockid_col,
            this.netprice,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.newly_added,
            this.unitnetprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new Point(3, 36);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new Size(438, 161);
            this.Bill_Items_GV.TabIndex = 54;
            this.Bill_Items_GV.CellContentClick += new DataGridViewCellEventHandler(this.Bill_Items_GV_CellContentClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "compoundid";
            this.itemcode_col.HeaderText = "itemcode";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 150;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle7;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 45;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle8;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle9;
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Width = 45;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Visible = false;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "sumi";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle10;
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 52;
            // 
            // VAT
            // 
            this.VAT.DataPropertyName = "VAT";
            this.VAT.HeaderText = "VAT";
            this.VAT.Name = "VAT";
            this.VAT.ReadOnly = true;
            this.VAT.Visible = false;
            // 
            // VAT_Value
            // 
            this.VAT_Value.DataPropertyName = "VAT_Value";
            this.VAT_Value.HeaderText = "القيمة المضافة";
            this.VAT_Value.Name = "VAT_Value";
            this.VAT_Value.ReadOnly = true;
            this.VAT_Value.Width = 50;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Visible = false;
            // 
            // stockid_col
            // 
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            dataGridViewCellStyle11.Format = "D";
            dataGridViewCellStyle11.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle11;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Visible = false;
            // 
            // expirecode_col
            // 
            this.expirecode_col.DataPropertyName = "expirecode";
            this.expirecode_col.HeaderText = "expirecode_col";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // expiring_col
            // 
            this.expiring_col.HeaderText = "expiring_col";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // 
            // newly_added
            // 
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // 
            // unitnetprice
            // 
            this.unitnetprice.DataPropertyName = "unitnetprice";
            this.unitnetprice.HeaderText = "unitnetprice";
            this.unitnetprice.Name = "unitnetprice";
            this.unitnetprice.ReadOnly = true;
            this.unitnetprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Visible = false;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حـذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Visible = false;
            this.del.Width = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 20F, FontStyle.Bold);
            this.label1.Location = new Point(97, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(251, 32);
            this.label1.TabIndex = 55;
            this.label1.Text = "متابعة الشفتات والاوردرات";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.showshifts);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.d2);
            this.panel1.Controls.Add(this.d1);
            this.panel1.Location = new Point(371, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(441, 70);
            this.panel1.TabIndex = 56;
            // 
            // log_times
            // 
            this.log_times.AllowUserToAddRows = false;
            this.log_times.AllowUserToDeleteRows = false;
            this.log_times.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_times.Columns.AddRange(new DataGridViewColumn[] {
            this.note,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn6,
            this.stationname});
            this.log_times.Dock = DockStyle.Fill;
            this.log_times.Location = new Point(3, 3);
            this.log_times.Name = "log_times";
            this.log_times.ReadOnly = true;
            this.log_times.RightToLeft = RightToLeft.Yes;
            this.log_times.RowHeadersWidth = 5;
            this.log_times.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.log_times.Size = new Size(438, 194);
            this.log_times.TabIndex = 147;
            // 
            // note
            // 
            this.note.DataPropertyName = "notes";
            this.note.HeaderText = "";
            this.note.Name = "note";
            this.note.ReadOnly = true;
            this.note.Width = 110;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "orderdate";
            dataGridViewCellStyle12.Format = "yyyy/MM/dd";
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn2.HeaderText = "التاريخ";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 75;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ordertime";
            dataGridViewCellStyle13.Format = "T";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn3.HeaderText = "الوقت";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "empname";
            this.dataGridViewTextBoxColumn6.HeaderText = "المستخدم";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // stationname
            // 
            this.stationname.DataPropertyName = "stationname";
            this.stationname.HeaderText = "اسم الجهاز";
            this.stationname.Name = "stationname";
            this.stationname.ReadOnly = true;
            this.stationname.Width = 90;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label2.Location = new Point(1146, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "الشفتات";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label6.Location = new Point(1109, 317);
            this.label6.Name = "label6";
            this.label6.Size = new Size(85, 13);
            this.label6.TabIndex = 149;
            this.label6.Text = "شيكات الشفت";
            // 
            // sum_shifts
            // 
            this.sum_shifts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sum_shifts.Location = new Point(623, 305);
            this.sum_shifts.Name = "sum_shifts";
            this.sum_shifts.ReadOnly = true;
            this.sum_shifts.Size = new Size(144, 20);
            this.sum_shifts.TabIndex = 153;
            this.sum_shifts.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label9.Location = new Point(773, 308);
            this.label9.Name = "label9";
            this.label9.Size = new Size(94, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "اجمالى الشفتات";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(12, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(249, 246);
            this.tabControl1.TabIndex = 155;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.print_ShiftOrder);
            this.tabPage6.Controls.Add(this.receipt);
            this.tabPage6.Controls.Add(this.button3);
            this.tabPage6.Controls.Add(this.button2);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(241, 220);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "   تقارير    ";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // print_ShiftOrder
            // 
            this.print_ShiftOrder.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.print_ShiftOrder.Location = new Point(22, 25);
            this.print_ShiftOrder.Name = "print_ShiftOrder";
            this.print_ShiftOrder.RightToLeft = RightToLeft.No;
            this.print_ShiftOrder.Size = new Size(184, 38);
            this.print_ShiftOrder.TabIndex = 162;
            this.print_ShiftOrder.Text = " تقرير اوردرات الشفت";
            this.print_ShiftOrder.UseVisualStyleBackColor = true;
            this.print_ShiftOrder.Click += new EventHandler(this.print_ShiftOrder_Click);
            // 
            // receipt
            // 
            this.receipt.AutoSize = true;
            this.receipt.Location = new Point(92, 69);
            this.receipt.Name = "receipt";
            this.receipt.Size = new Size(56, 17);
            this.receipt.TabIndex = 161;
            this.receipt.Text = "ريسيت";
            this.receipt.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.button3.Location = new Point(22, 161);
            this.button3.Name = "button3";
            this.button3.RightToLeft = RightToLeft.No;
            this.button3.Size = new Size(184, 45);
            this.button3.TabIndex = 58;
            this.button3.Text = " تقرير ايرادات و مبيعات الشفت";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.button2.Location = new Point(22, 105);
            this.button2.Name = "button2";
            this.button2.RightToLeft = RightToLeft.No;
            this.button2.Size = new Size(184, 38);
            this.button2.TabIndex = 57;
            this.button2.Text = " تقرير ايرادات الشفت";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cash);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(241, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "   الطاولات    ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.delivery);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(241, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "   الطيارين    ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // delivery
            // 
            this.delivery.AllowUserToAddRows = false;
            this.delivery.AllowUserToDeleteRows = false;
            this.delivery.ColumnHeadersHeight = 30;
            this.delivery.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.service,
            this.tot});
            this.delivery.Dock = DockStyle.Fill;
            this.delivery.Location = new Point(3, 3);
            this.delivery.MultiSelect = false;
            this.delivery.Name = "delivery";
            this.delivery.ReadOnly = true;
            this.delivery.RightToLeft = RightToLeft.Yes;
            this.delivery.RowHeadersWidth = 4;
            this.delivery.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.delivery.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.delivery.Size = new Size(235, 214);
            this.delivery.TabIndex = 54;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "empname";
            this.dataGridViewTextBoxColumn5.HeaderText = "الطيار";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 85;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "tot";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn7.HeaderText = "القيمة";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 42;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // service
            // 
            this.service.DataPropertyName = "ser";
            this.service.HeaderText = "الخدمة";
            this.service.Name = "service";
            this.service.ReadOnly = true;
            this.service.Width = 70;
            // 
            // tot
            // 
            this.tot.DataPropertyName = "cost";
            this.tot.HeaderText = "الاجمالى";
            this.tot.Name = "tot";
            this.tot.ReadOnly = true;
            this.tot.Width = 70;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new Point(19, 319);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeft = RightToLeft.Yes;
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(452, 226);
            this.tabControl2.TabIndex = 156;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.sheek_report);
            this.tabPage3.Controls.Add(this.Showed_sequenceid);
            this.tabPage3.Controls.Add(this.nextSequence);
            this.tabPage3.Controls.Add(this.preSequence);
            this.tabPage3.Controls.Add(this.Bill_Items_GV);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(444, 200);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "اوردرات الشيك";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // sheek_report
            // 
            this.sheek_report.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.sheek_report.Location = new Point(8, 6);
            this.sheek_report.Name = "sheek_report";
            this.sheek_report.RightToLeft = RightToLeft.No;
            this.sheek_report.Size = new Size(121, 25);
            this.sheek_report.TabIndex = 182;
            this.sheek_report.Text = "تـقـرير عـن الشـيك";
            this.sheek_report.UseVisualStyleBackColor = true;
            this.sheek_report.Click += new EventHandler(this.sheek_report_Click);
            // 
            // Showed_sequenceid
            // 
            this.Showed_sequenceid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Showed_sequenceid.AutoSize = true;
            this.Showed_sequenceid.BackColor = Color.Transparent;
            this.Showed_sequenceid.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Showed_sequenceid.ImeMode = ImeMode.NoControl;
            this.Showed_sequenceid.Location = new Point(241, 12);
            this.Showed_sequenceid.Name = "Showed_sequenceid";
            this.Showed_sequenceid.Size = new Size(14, 13);
            this.Showed_sequenceid.TabIndex = 181;
            this.Showed_sequenceid.Text = "0";
            // 
            // nextSequence
            // 
            this.nextSequence.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nextSequence.Enabled = false;
            this.nextSequence.Font = new Font("Tahoma", 7F, FontStyle.Bold);
            this.nextSequence.Location = new Point(167, 10);
            this.nextSequence.Name = "nextSequence";
            this.nextSequence.RightToLeft = RightToLeft.No;
            this.nextSequence.Size = new Size(53, 19);
            this.nextSequence.TabIndex = 180;
            this.nextSequence.Text = "<<<";
            this.nextSequence.UseVisualStyleBackColor = true;
            this.nextSequence.Click += new EventHandler(this.nextSequence_Click);
            // 
            // preSequence
            // 
            this.preSequence.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.preSequence.Enabled = false;
            this.preSequence.Font = new Font("Tahoma", 7F, FontStyle.Bold);
            this.preSequence.Location = new Point(281, 11);
            this.preSequence.Name = "preSequence";
            this.preSequence.RightToLeft = RightToLeft.No;
            this.preSequence.Size = new Size(53, 19);
            this.preSequence.TabIndex = 179;
            this.preSequence.Text = ">>>";
            this.preSequence.UseVisualStyleBackColor = true;
            this.preSequence.Click += new EventHandler(this.preSequence_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tables_panel);
            this.tabPage5.Controls.Add(this.delivery_panel);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(444, 200);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "بيانات الشيك";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tables_panel
            // 
            this.tables_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tables_panel.BackColor = Color.Transparent;
            this.tables_panel.Controls.Add(this.tablesectionid);
            this.tables_panel.Controls.Add(this.label55);
            this.tables_panel.Controls.Add(this.tables_id);
            this.tables_panel.Controls.Add(this.tables_name);
            this.tables_panel.Controls.Add(this.section_label);
            this.tables_panel.Controls.Add(this.sectionid);
            this.tables_panel.Controls.Add(this.sectionname);
            this.tables_panel.Enabled = false;
            this.tables_panel.Location = new Point(63, 6);
            this.tables_panel.Name = "tables_panel";
            this.tables_panel.Size = new Size(371, 28);
            this.tables_panel.TabIndex = 163;
            this.tables_panel.Visible = false;
            // 
            // tablesectionid
            // 
            this.tablesectionid.FormattingEnabled = true;
            this.tablesectionid.Location = new Point(43, 4);
            this.tablesectionid.Name = "tablesectionid";
            this.tablesectionid.Size = new Size(10, 21);
            this.tablesectionid.TabIndex = 112;
            this.tablesectionid.Visible = false;
            this.tablesectionid.SelectedIndexChanged += new EventHandler(this.tablesectionid_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(136, 10);
            this.label55.Name = "label55";
            this.label55.Size = new Size(38, 13);
            this.label55.TabIndex = 111;
            this.label55.Text = "الطاولة";
            // 
            // tables_id
            // 
            this.tables_id.FormattingEnabled = true;
            this.tables_id.Location = new Point(17, 4);
            this.tables_id.Name = "tables_id";
            this.tables_id.Size = new Size(10, 21);
            this.tables_id.TabIndex = 110;
            this.tables_id.Visible = false;
            this.tables_id.SelectedIndexChanged += new EventHandler(this.tables_id_SelectedIndexChanged);
            // 
            // tables_name
            // 
            this.tables_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tables_name.FormattingEnabled = true;
            this.tables_name.Location = new Point(2, 4);
            this.tables_name.Name = "tables_name";
            this.tables_name.RightToLeft = RightToLeft.Yes;
            this.tables_name.Size = new Size(134, 21);
            this.tables_name.TabIndex = 109;
            // 
            // section_label
            // 
            this.section_label.AutoSize = true;
            this.section_label.Location = new Point(329, 12);
            this.section_label.Name = "section_label";
            this.section_label.Size = new Size(32, 13);
            this.section_label.TabIndex = 108;
            this.section_label.Text = "القسم";
            // 
            // sectionid
            // 
            this.sectionid.FormattingEnabled = true;
            this.sectionid.Location = new Point(225, 4);
            this.sectionid.Name = "sectionid";
            this.sectionid.Size = new Size(10, 21);
            this.sectionid.TabIndex = 107;
            this.sectionid.Visible = false;
            this.sectionid.SelectedIndexChanged += new EventHandler(this.sectionid_SelectedIndexChanged);
            // 
            // sectionname
            // 
            this.sectionname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sectionname.FormattingEnabled = true;
            this.sectionname.Location = new Point(180, 7);
            this.sectionname.Name = "sectionname";
            this.sectionname.RightToLeft = RightToLeft.Yes;
            this.sectionname.Size = new Size(145, 21);
            this.sectionname.TabIndex = 106;
            // 
            // delivery_panel
            // 
            this.delivery_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.delivery_panel.Controls.Add(this.DeliverManName);
            this.delivery_panel.Controls.Add(this.label3);
            this.delivery_panel.Controls.Add(this.mark);
            this.delivery_panel.Controls.Add(this.flat_no);
            this.delivery_panel.Controls.Add(this.tel3);
            this.delivery_panel.Controls.Add(this.label42);
            this.delivery_panel.Controls.Add(this.custname);
            this.delivery_panel.Controls.Add(this.floor_no);
            this.delivery_panel.Controls.Add(this.label10);
            this.delivery_panel.Controls.Add(this.address_);
            this.delivery_panel.Controls.Add(this.tel1);
            this.delivery_panel.Controls.Add(this.label22);
            this.delivery_panel.Controls.Add(this.label7);
            this.delivery_panel.Controls.Add(this.build_no);
            this.delivery_panel.Controls.Add(this.custcode);
            this.delivery_panel.Controls.Add(this.address_code);
            this.delivery_panel.Controls.Add(this.label15);
            this.delivery_panel.Controls.Add(this.areacode);
            this.delivery_panel.Controls.Add(this.tel2);
            this.delivery_panel.Controls.Add(this.areaname);
            this.delivery_panel.Controls.Add(this.label21);
            this.delivery_panel.Controls.Add(this.label11);
            this.delivery_panel.Controls.Add(this.label43);
            this.delivery_panel.Controls.Add(this.label13);
            this.delivery_panel.Controls.Add(this.label12);
            this.delivery_panel.Location = new Point(3, 37);
            this.delivery_panel.Name = "delivery_panel";
            this.delivery_panel.Size = new Size(435, 163);
            this.delivery_panel.TabIndex = 83;
            this.delivery_panel.Visible = false;
            // 
            // DeliverManName
            // 
            this.DeliverManName.Location = new Point(245, 139);
            this.DeliverManName.Name = "DeliverManName";
            this.DeliverManName.ReadOnly = true;
            this.DeliverManName.Size = new Size(181, 20);
            this.DeliverManName.TabIndex = 82;
            this.DeliverManName.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(358, 123);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "طيار ديلفرى";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mark
            // 
            this.mark.Location = new Point(3, 137);
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            this.mark.Size = new Size(177, 20);
            this.mark.TabIndex = 80;
            this.mark.TextAlign = HorizontalAlignment.Center;
            // 
            // flat_no
            // 
            this.flat_no.Location = new Point(103, 111);
            this.flat_no.Name = "flat_no";
            this.flat_no.ReadOnly = true;
            this.flat_no.Size = new Size(77, 20);
            this.flat_no.TabIndex = 78;
            this.flat_no.TextAlign = HorizontalAlignment.Center;
            // 
            // tel3
            // 
            this.tel3.Location = new Point(272, 95);
            this.tel3.Name = "tel3";
            this.tel3.ReadOnly = true;
            this.tel3.Size = new Size(95, 20);
            this.tel3.TabIndex = 69;
            this.tel3.TextAlign = HorizontalAlignment.Center;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(205, 89);
            this.label42.Name = "label42";
            this.label42.Size = new Size(23, 13);
            this.label42.TabIndex = 77;
            this.label42.Text = "دور";
            // 
            // custname
            // 
            this.custname.Location = new Point(272, 20);
            this.custname.Name = "custname";
            this.custname.ReadOnly = true;
            this.custname.Size = new Size(159, 20);
            this.custname.TabIndex = 1;
            this.custname.TextAlign = HorizontalAlignment.Center;
            // 
            // floor_no
            // 
            this.floor_no.Location = new Point(103, 86);
            this.floor_no.Name = "floor_no";
            this.floor_no.ReadOnly = true;
            this.floor_no.Size = new Size(77, 20);
            this.floor_no.TabIndex = 76;
            this.floor_no.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(391, 4);
            this.label10.Name = "label10";
            this.label10.Size = new Size(35, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "العميل";
            // 
            // address_
            // 
            this.address_.Location = new Point(0, 30);
            this.address_.Name = "address_";
            this.address_.ReadOnly = true;
            this.address_.Size = new Size(180, 20);
            this.address_.TabIndex = 75;
            this.address_.TextAlign = HorizontalAlignment.Center;
            // 
            // tel1
            // 
            this.tel1.Location = new Point(272, 46);
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            this.tel1.Size = new Size(96, 20);
            this.tel1.TabIndex = 2;
            this.tel1.TextAlign = HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(189, 59);
            this.label22.Name = "label22";
            this.label22.Size = new Size(55, 13);
            this.label22.TabIndex = 74;
            this.label22.Text = "رقم المبنى";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(373, 49);
            this.label7.Name = "label7";
            this.label7.Size = new Size(45, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "تليفون 1";
            // 
            // build_no
            // 
            this.build_no.Location = new Point(103, 56);
            this.build_no.Name = "build_no";
            this.build_no.ReadOnly = true;
            this.build_no.Size = new Size(77, 20);
            this.build_no.TabIndex = 73;
            this.build_no.TextAlign = HorizontalAlignment.Center;
            this.build_no.TextChanged += new EventHandler(this.build_no_TextChanged);
            // 
            // custcode
            // 
            this.custcode.Location = new Point(272, 20);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new Size(23, 20);
            this.custcode.TabIndex = 17;
            this.custcode.TextAlign = HorizontalAlignment.Center;
            this.custcode.Visible = false;
            // 
            // address_code
            // 
            this.address_code.Location = new Point(245, 20);
            this.address_code.Name = "address_code";
            this.address_code.ReadOnly = true;
            this.address_code.Size = new Size(21, 20);
            this.address_code.TabIndex = 72;
            this.address_code.TabStop = false;
            this.address_code.Text = "Auto";
            this.address_code.TextAlign = HorizontalAlignment.Center;
            this.address_code.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(374, 69);
            this.label15.Name = "label15";
            this.label15.Size = new Size(45, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "تليفون 2";
            // 
            // areacode
            // 
            this.areacode.FormattingEnabled = true;
            this.areacode.Location = new Point(0, 3);
            this.areacode.Name = "areacode";
            this.areacode.Size = new Size(19, 21);
            this.areacode.TabIndex = 67;
            this.areacode.Visible = false;
            this.areacode.SelectedIndexChanged += new EventHandler(this.areacode_SelectedIndexChanged);
            // 
            // tel2
            // 
            this.tel2.Location = new Point(271, 69);
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            this.tel2.Size = new Size(97, 20);
            this.tel2.TabIndex = 3;
            this.tel2.TextAlign = HorizontalAlignment.Center;
            // 
            // areaname
            // 
            this.areaname.Enabled = false;
            this.areaname.FormattingEnabled = true;
            this.areaname.Location = new Point(3, 3);
            this.areaname.Name = "areaname";
            this.areaname.RightToLeft = RightToLeft.Yes;
            this.areaname.Size = new Size(177, 21);
            this.areaname.TabIndex = 66;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(373, 99);
            this.label21.Name = "label21";
            this.label21.Size = new Size(45, 13);
            this.label21.TabIndex = 70;
            this.label21.Text = "تليفون 3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(190, 6);
            this.label11.Name = "label11";
            this.label11.Size = new Size(39, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "المنطقة";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(189, 117);
            this.label43.Name = "label43";
            this.label43.Size = new Size(45, 13);
            this.label43.TabIndex = 79;
            this.label43.Text = "شقة رقم";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(186, 144);
            this.label13.Name = "label13";
            this.label13.Size = new Size(58, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "علانة مميزة";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(186, 33);
            this.label12.Name = "label12";
            this.label12.Size = new Size(39, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "العنوان";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.log_times);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(444, 200);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "حركة العمليات";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(1154, 29);
            this.label8.Name = "label8";
            this.label8.Size = new Size(47, 13);
            this.label8.TabIndex = 159;
            this.label8.Text = "الـفـــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new Point(987, 26);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new Size(10, 21);
            this.sbranchid.TabIndex = 158;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbranch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.sbranch.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.sbranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new Point(977, 26);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = RightToLeft.Yes;
            this.sbranch.Size = new Size(171, 21);
            this.sbranch.TabIndex = 157;
            this.sbranch.SelectedIndexChanged += new EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // opened
            // 
            this.opened.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.opened.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.opened.Location = new Point(846, 25);
            this.opened.Name = "opened";
            this.opened.Size = new Size(125, 23);
            this.opened.TabIndex = 160;
            this.opened.Text = "الشفتات الحالية";
            this.opened.UseVisualStyleBackColor = true;
            this.opened.Click += new EventHandler(this.opened_Click);
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label14.Location = new Point(211, 9);
            this.label14.Name = "label14";
            this.label14.Size = new Size(95, 13);
            this.label14.TabIndex = 162;
            this.label14.Text = "اجمالى الشيكات";
            // 
            // DeleteOrdersTotal
            // 
            this.DeleteOrdersTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DeleteOrdersTotal.Location = new Point(61, 7);
            this.DeleteOrdersTotal.Name = "DeleteOrdersTotal";
            this.DeleteOrdersTotal.ReadOnly = true;
            this.DeleteOrdersTotal.Size = new Size(144, 20);
            this.DeleteOrdersTotal.TabIndex = 161;
            this.DeleteOrdersTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // DeleteOrdersPanel
            // 
            this.DeleteOrdersPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.DeleteOrdersPanel.BackColor = Color.Transparent;
            this.DeleteOrdersPanel.Controls.Add(this.DeleteOrdersBTN);
            this.DeleteOrdersPanel.Controls.Add(this.DeleteOrdersTotal);
            this.DeleteOrdersPanel.Controls.Add(this.label14);
            this.DeleteOrdersPanel.Location = new Point(649, 524);
            this.DeleteOrdersPanel.Name = "DeleteOrdersPanel";
            this.DeleteOrdersPanel.Size = new Size(309, 32);
            this.DeleteOrdersPanel.TabIndex = 57;
            this.DeleteOrdersPanel.Visible = false;
            // 
            // DeleteOrdersBTN
            // 
            this.DeleteOrdersBTN.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.DeleteOrdersBTN.Location = new Point(3, 3);
            this.DeleteOrdersBTN.Name = "DeleteOrdersBTN";
            this.DeleteOrdersBTN.Size = new Size(53, 24);
            this.DeleteOrdersBTN.TabIndex = 52;
            this.DeleteOrdersBTN.UseVisualStyleBackColor = true;
            this.DeleteOrdersBTN.Click += new EventHandler(this.DeleteOrdersBTN_Click);
            // 
            // orderid
            // 
            this.orderid.DataPropertyName = "orderid";
            this.orderid.HeaderText = "م";
            this.orderid.Name = "orderid";
            this.orderid.ReadOnly = true;
            this.orderid.Width = 75;
            // 
            // billno_col
            // 
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.HeaderText = "رقم الشيك";
            this.billno_col.Name = "billno_col";
            this.billno_col.ReadOnly = true;
            this.billno_col.Width = 70;
            // 
            // od_type
            // 
            this.od_type.DataPropertyName = "od_type";
            this.od_type.HeaderText = "Column2";
            this.od_type.Name = "od_type";
            this.od_type.ReadOnly = true;
            this.od_type.Visible = false;
            // 
            // CustID
            // 
            this.CustID.DataPropertyName = "CustID";
            this.CustID.HeaderText = "Column3";
            this.CustID.Name = "CustID";
            this.CustID.ReadOnly = true;
            this.CustID.Visible = false;
            // 
            // DeliveryAddressID
            // 
            this.DeliveryAddressID.DataPropertyName = "DeliveryAddressID";
            this.DeliveryAddressID.HeaderText = "Column4";
            this.DeliveryAddressID.Name = "DeliveryAddressID";
            this.DeliveryAddressID.ReadOnly = true;
            this.DeliveryAddressID.Visible = false;
            // 
            // DeliverierID
            // 
            this.DeliverierID.DataPropertyName = "DeliverierID";
            this.DeliverierID.HeaderText = "Column5";
            this.DeliverierID.Name = "DeliverierID";
            this.DeliverierID.ReadOnly = true;
            this.DeliverierID.Visible = false;
            // 
            // tableno
            // 
            this.tableno.DataPropertyName = "tableno";
            this.tableno.HeaderText = "Column15";
            this.tableno.Name = "tableno";
            this.tableno.ReadOnly = true;
            this.tableno.Visible = false;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "ordertype";
            this.Column17.HeaderText = "نوع الاوردر";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 80;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "cost";
            dataGridViewCellStyle15.Format = ".00";
            this.Column19.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column19.HeaderText = "القيمة";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 70;
            // 
            // servicecost_col
            // 
            this.servicecost_col.DataPropertyName = "servicecost";
            dataGridViewCellStyle16.Format = ".00";
            this.servicecost_col.DefaultCellStyle = dataGridViewCellStyle16;
            this.servicecost_col.HeaderText = "خدمة";
            this.servicecost_col.Name = "servicecost_col";
            this.servicecost_col.ReadOnly = true;
            this.servicecost_col.Width = 70;
            // 
            // Total_VAT
            // 
            this.Total_VAT.DataPropertyName = "Total_VAT";
            this.Total_VAT.HeaderText = "القيمة المضافة";
            this.Total_VAT.Name = "Total_VAT";
            this.Total_VAT.ReadOnly = true;
            this.Total_VAT.Width = 52;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "added";
            dataGridViewCellStyle17.Format = ".00";
            this.Column21.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column21.HeaderText = "اضافة";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 70;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "substracted";
            dataGridViewCellStyle18.Format = ".00";
            this.Column22.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column22.HeaderText = "خصم";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 70;
            // 
            // pointsDiscount_col
            // 
            this.pointsDiscount_col.DataPropertyName = "Discountforpoints";
            this.pointsDiscount_col.HeaderText = "خصم النقاط";
            this.pointsDiscount_col.Name = "pointsDiscount_col";
            this.pointsDiscount_col.ReadOnly = true;
            this.pointsDiscount_col.Width = 60;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "debit";
            dataGridViewCellStyle19.Format = ".00";
            this.Column23.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column23.HeaderText = "الاجمالى";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 70;
            // 
            // bkname1_col
            // 
            this.bkname1_col.DataPropertyName = "bkname1";
            this.bkname1_col.HeaderText = "خزينة 1";
            this.bkname1_col.Name = "bkname1_col";
            this.bkname1_col.ReadOnly = true;
            // 
            // bkname2_col
            // 
            this.bkname2_col.DataPropertyName = "bkname2";
            this.bkname2_col.HeaderText = "خزينة 2";
            this.bkname2_col.Name = "bkname2_col";
            this.bkname2_col.ReadOnly = true;
            // 
            // mndob_col
            // 
            this.mndob_col.DataPropertyName = "mndobname";
            this.mndob_col.HeaderText = "الوسيط";
            this.mndob_col.Name = "mndob_col";
            this.mndob_col.ReadOnly = true;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "empname";
            this.Column24.HeaderText = "محرر الشيك";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 90;
            // 
            // Column25
            // 
            this.Column25.DataPropertyName = "paid";
            this.Column25.HeaderText = "تم الدفع";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column25.Width = 70;
            // 
            // selectForDelete
            // 
            this.selectForDelete.HeaderText = "اختر";
            this.selectForDelete.Name = "selectForDelete";
            this.selectForDelete.Visible = false;
            this.selectForDelete.Width = 65;
            // 
            // DeleteOrder
            // 
            this.DeleteOrder.HeaderText = "";
            this.DeleteOrder.Name = "DeleteOrder";
            this.DeleteOrder.Text = "";
            this.DeleteOrder.UseColumnTextForButtonValue = true;
            this.DeleteOrder.Visible = false;
            this.DeleteOrder.Width = 55;
            // 
            // viewingsales
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1218, 557);
            this.Controls.Add(this.DeleteOrdersPanel);
            this.Controls.Add(this.opened);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sbranchid);
            this.Controls.Add(this.sbranch);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.sum_shifts);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.shifts);
            this.Controls.Add(this.orders);
            this.KeyPreview = true;
            this.Name = "viewingsales";
            this.Text = "متابعة الشفتات والاوردرات";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.viewingsales_Load);
            this.Paint += new PaintEventHandler(this.viewingsales_Paint);
            this.KeyDown += new KeyEventHandler(this.viewingsales_KeyDown);
            this.Resize += new EventHandler(this.viewingsales_Resize);
            ((ISupportInitialize)(this.orders)).EndInit();
            ((ISupportInitialize)(this.shifts)).EndInit();
            ((ISupportInitialize)(this.cash)).EndInit();
            ((ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.log_times)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.delivery)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tables_panel.ResumeLayout(false);
            this.tables_panel.PerformLayout();
            this.delivery_panel.ResumeLayout(false);
            this.delivery_panel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.DeleteOrdersPanel.ResumeLayout(false);
            this.DeleteOrdersPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
