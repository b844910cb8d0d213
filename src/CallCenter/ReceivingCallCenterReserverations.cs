/*
 * Shows the branch's reserved call-center orders in a grid and lets the cashier open one, check
 * its totals and items, and receive it as a table or delivery order. A 45-second timer and a
 * refresh button reload the list through databind; the timer skips ticks based on the act flag and
 * the cancelled_refersh counter. Clicking a row's show button copies its keys into read-only
 * boxes, and bindOrder loads the order from those boxes. ApplyOrder re-reads the same boxes, runs
 * its checks, builds the item array with ODs, receives and prints the order, then reloads the list
 * and empties the form with clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace Sales_Stocks.CallCenter
{
    /// <summary>
    /// The hidden id combo boxes are filled in the same order as their visible name combo boxes, so
    /// one index always points at the same section or table in both.
    /// </summary>
    public class ReceivingCallCenterReserverations : Form
    {
        private Label title;
        private DataGridView orders;
        private Label orders_Count_label;
        private Label orders_Count;
        private System.Windows.Forms.Timer refreshdata;
        private Label branch_name;
        private Button BsaveDelivery;
        private Label label4;
        private TextBox order_no;
        private Panel panel_total_account;
        private Label label36;
        private TextBox first_total;
        private Label label35;
        private TextBox servicecost;
        private Label label33;
        private TextBox adds;
        private Label label27;
        private TextBox substracted;
        private Label label28;
        private TextBox end_sum;
        private Label label29;
        private TextBox bill_sum;
        private Label label1;
        private TextBox custcode;
        private Label label2;
        private TextBox addresscode;
        private Label label3;
        private TextBox cust;
        private DataGridView Bill_Items_GV;
        private DataGridViewTextBoxColumn compoundid_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn discount_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridViewTextBoxColumn itemcode;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        private Panel tables_reservation_panel;
        private Label label55;
        private ComboBox tables_id;
        private ComboBox tables_name;
        private Label section_label;
        private ComboBox sectionid;
        private ComboBox sectionname;
        private Label label62;
        private TextBox check_note;
        private Button show_d;
        private Label label5;
        private TextBox billno_txt;
        private Label sequenceid;
        private DataGridViewTextBoxColumn orderid_col;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn reserve_date;
        private DataGridViewTextBoxColumn time_Col;
        private DataGridViewTextBoxColumn custname_col;
        private DataGridViewTextBoxColumn area_col;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn servicecost_col;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewButtonColumn show_order_col;
        /// <summary>
        /// Counts timer ticks skipped since the last reload; databind sets it back to 0 and
        /// refreshdata_Tick reads it.
        /// </summary>
        int cancelled_refersh = 0;
        /// <summary>
        /// Set true when the form is activated and false on its Leave event; refreshdata_Tick uses
        /// it to slow reloads down.
        /// </summary>
        bool act = false;
        private System.ComponentModel.IContainer components = null;
        public ReceivingCallCenterReserverations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres the title and keeps the count 50 pixels left of its caption. For example, a
        /// width of 1020 and a title width of 339 give a title Left of 340.
        /// </summary>
        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
        }

        /// <summary>
        /// Fills the client area with a three-colour vertical gradient taken from Sale_Stock. The
        /// brush runs from the bottom edge to the top edge. Because x is 0, the blend positions are
        /// 0, 0, 1: the second colour starts at the bottom and blends into the third colour at the
        /// top.
        /// </summary>
        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float x = 0.0F;
                float y = 0.0F;
                //--------------------------------
                LinearGradientBrush br = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                                                                 new Point(0, 0),
                                                                 Color.Red,
                                                                           Color.Red
                                                                );

                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] {Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier};
                // A ColorBlend needs its first position at 0 and its last at 1, or setting
                // InterpolationColors throws; the empty catch then skips painting.
                cb.Positions = new float[] { 0, x, 1 };
                br.InterpolationColors = cb;
                //--------------------------------
                e.Graphics.FillRectangle(br, this.ClientRectangle);

                br.Dispose();
                x += y;

                if (x > 1.0F || x < 0.0F)
                    y = -y;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maximizes the form, loads the reservation list and the branch name, and fills the paired
        /// section combo boxes. It does not fill the table combo boxes;
        /// sectionid_SelectedIndexChanged does that later.
        /// </summary>
        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            databind();
            barnchs branchInfo = new barnchs();
            branch_name.Text = branchInfo.GetBranch(Stationdata.BranchID).Branchtname;
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;

            sections section_ = new sections();
            section[] sections_info = section_.GetBranchSections(Stationdata.BranchID);
            sectionid.Items.Clear();
            sectionname.Items.Clear();
            foreach (section sec in sections_info)
            {
                sectionname.Items.Add(sec.sectionname);
                sectionid.Items.Add(sec.sectionid);
            }

        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control. F8 closes the form.
        /// Plain Enter, with no modifier, becomes a Tab so focus moves to the next field. The F1 to
        /// F4 branches do nothing.
        /// </summary>
        private void ReceivingCallCenterOrders_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
            }
            else if (e.KeyCode == Keys.F2)
            {
            }
            if (e.KeyCode == Keys.F3)
            {
            }
            else if (e.KeyCode == Keys.F4)
                return;
            else if (e.KeyCode == Keys.F8)
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.Enter.ToString())
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Rebinds the grid to the branch's reservations, puts the row count in the count label and
        /// the window title, and restarts the skipped-tick count.
        /// </summary>
        private void databind()
        {
            CallCenterOrders cos = new CallCenterOrders();
            orders.DataSource = cos.Get_Reservations(Stationdata.BranchID).Tables[0];
            orders_Count.Text = orders.Rows.Count.ToString();
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
            Text = " اوردر محجوز "+orders.Rows.Count.ToString();
            cancelled_refersh = 0;
        }

        /// <summary>
        /// Runs every 45 seconds. While act is false, the first four ticks only count, so the fifth
        /// tick reloads, about every 225 seconds. While act is true, a tick reloads unless the
        /// orders grid has focus. A focused grid is reloaded once the counter goes past 3.
        /// </summary>
        private void refreshdata_Tick(object sender, EventArgs e)
        {
            if (!act && cancelled_refersh < 4)
            {
                cancelled_refersh += 1;
                return;
            }
            if(!this.orders.Focused || cancelled_refersh>3)
                databind();
            else
                cancelled_refersh += 1;
        }

        /// <summary>
        /// Loads one order from the number in order_no; text that doesn't parse gives order 0. The
        /// two derived totals remove the extras from billsum. For example, billsum 115, added 5,
        /// servicecost 10 and substracted 20 give first_total 115 - 15 + 20 = 120 and bill_sum 115
        /// - 5 + 20 = 130.
        /// </summary>
        void bindOrder()
        {
            int order_number = 0;
            int.TryParse(this.order_no.Text.ToString(), out order_number);
           CallCenterOrders corder = new CallCenterOrders();
           Bill_Items_GV.DataSource = corder.GetResquestItems(order_number).Tables[0];
           order o = corder.GetOrder(order_number);
           first_total.Text = Math.Round((o.billsum - (o.added + o.servicecost) + o.substracted), 2).ToString();
           servicecost.Text = o.servicecost.ToString();
           bill_sum.Text = Math.Round((o.billsum - o.added + o.substracted), 2).ToString();
           adds.Text = o.added.ToString();
           substracted.Text = o.substracted.ToString();
           end_sum.Text = o.billsum.ToString();
           check_note.Text = o.check_notes;
           custcode.Text = o.DeliveryCustID.ToString();
           addresscode.Text = o.DeliveryAddressID.ToString();
           // The hidden label keeps the sequence value as loaded; ApplyOrder compares it with the
           // stored value to see if someone else edited the order in the meantime.
           sequenceid.Text = o.sequenceid.ToString();
           // Order type 2 has no table, so the table panel is hidden; any other type shows the
           // panel for picking a table.
           if(o.OrderType==2)
           {
               tables_reservation_panel.Visible = false;
           }
           else
           {
               tables_reservation_panel.Visible = true;
               if(o.tableno!=0)
               {
                   tables  _tables=new tables();
                   // The section is set before the table. If the text matches a listed section id,
                   // its selection handler loads that section's tables before tables_id gets the
                   // table number.
                   sectionid.Text = _tables.GetTable(o.tableno).sectionid.ToString();
                   tables_id.Text = o.tableno.ToString();
               }
			   
           }
        }

        /// <summary>
        /// Clicks on header cells, where the row or column index is -1, are ignored. Only the show
        /// button column loads an order, and the copied values must be in place before bindOrder
        /// reads order_no.
        /// </summary>
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if(orders.Columns[e.ColumnIndex].Name== "show_order_col")
            {
                //ناخز كود الطلبيه
                string orderid = orders.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                cust.Text =orders.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                billno_txt.Text = orders.Rows[e.RowIndex].Cells["billno"].Value.ToString();
                order_no.Text = orderid;
                bindOrder();
                return;
            }

        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            ApplyOrder();
        }

        /// <summary>
        /// The checks run in this order, and each failure shows a message and stops: an order must
        /// be shown; when shifts are counted separately, an open shift must match this station's
        /// shift serial; a visible table panel needs a chosen table that is not busy; the sequence
        /// must be unchanged; and the order must still be reserved.
        /// </summary>
        void ApplyOrder()
        {
                int order_number = 0;
                int.TryParse(this.order_no.Text.ToString(), out order_number);
                
                if (order_number == 0)
                {
                    MessageBox.Show("يرجى عرض الطلب اولاً");
                    return;
                }
                
                if(Sales_Stocks.GeneralSetting.Settings.Separted_count_Shift)
                {
                    Sales_Stocks.logs lg = new logs();
                    if (lg.AopenShift())
                    {
                        if(lg.OpenedShiftSerial()!=Sales_Stocks.logs.ShiftSN)
                        {
                            MessageBox.Show("لقد تم اغلاق هذا الشفت\nلا يمكن استقبال اوردر");
                            return;
                        }
                    }
                }
                CallCenterOrders corders = new CallCenterOrders();
                if (tables_reservation_panel.Visible && tables_name.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار طاولة اولا");
                    tables_name.Focus();
                    return;
                }
                orders checkorder = new orders();
              int _tablno=0;
              int.TryParse(tables_id.Text.ToString(),out _tablno);
                if (tables_reservation_panel.Visible && checkorder.checkabusytable(_tablno, order_number))
                {
                    MessageBox.Show("الطاولة مشغولة لا يمكن تنفيذ الحجز عليها");
                    return;
                }

                SaleBill_Item[] all = ODs();
                // Type 3 is a table order. Type 2 clears the table number, so a leftover selection
                // in the hidden panel is not sent.
                int ordtype = 0;
                if (tables_reservation_panel.Visible)
                    ordtype = 3;
                else
                {
                    ordtype = 2;
                    _tablno = 0;
                }
              int releteddrawerdetails = 0;
                // A blank bill number parses to 0 and is sent as the related drawer details.
                int.TryParse( billno_txt.Text.ToString(),out releteddrawerdetails);
                // int.Parse throws if the hidden label holds no number; bindOrder fills it before
                // this point.
                int sequenceid_ = int.Parse(sequenceid.Text.ToString());
                // If the order changed since it was shown, it is reloaded so the cashier can
                // review it and receive it again.
                if (corders.OrderSequenceChanged(order_number, sequenceid_))
                {
                    MessageBox.Show("تم تعديل هذا الاوردر \nرجاء إعادة الاستقبال");
                    order_no.Text=order_number.ToString();
                    bindOrder();
                    return;
                }
                
                if (corders.IsReserved(order_number))
                {
                    this.Cursor = Cursors.WaitCursor;
                    corders.ReceiveRequest(order_number, releteddrawerdetails, _tablno, ordtype, all);
                    this.Cursor = Cursors.Default;
                    // Tables print with type 4 and other orders with type 2, matching the order
                    // type chosen above.
                    int printtype = 2;
                    if (tables_reservation_panel.Visible)
                        printtype = 4;
                    cashier_print pr = new cashier_print();
                    pr.print(printtype, true, checkorder.GetOrder(order_number), all);
                    //-------------------------------
                    databind();
                    clear();
                    MessageBox.Show("تم استقبال الطلب");
                }
                else
                {
                    // The order is no longer reserved, so the list is reloaded and the form is
                    // emptied to drop the stale order.
                    MessageBox.Show("هذا الاورد لم يُعد فى قائمة المحجوز");
                    databind();
                    clear();
                }
        }
        
        /// <summary>
        /// Builds one SaleBill_Item per item-grid row. Each element is written in place through
        /// all[n], so SaleBill_Item must be a value type for these writes to land. Discount is
        /// fixed at 0, the stock is the station's default, and unitnetprice is the compound's unit
        /// cost for this branch, not the grid value. Every item is marked Edited.
        /// </summary>
        SaleBill_Item[] ODs()
        {
            int r = Bill_Items_GV.RowCount;
            SaleBill_Item[] all = new SaleBill_Item[r];
            
            items _items=new items();
            
            for (int n = 0; n < r; n++)
            {
                // int.Parse and double.Parse throw on an empty or null cell, so every row needs
                // these columns filled.
                all[n].compoundid = int.Parse(Bill_Items_GV.Rows[n].Cells["compoundid_col"].Value.ToString());
                all[n].item = Bill_Items_GV.Rows[n].Cells["item_col"].Value.ToString();
                all[n].unitid = int.Parse(Bill_Items_GV.Rows[n].Cells["unitid_col"].Value.ToString());
                all[n].unit = Bill_Items_GV.Rows[n].Cells["unit_col"].Value.ToString();
                all[n].quantity = double.Parse(Bill_Items_GV.Rows[n].Cells["quantity_col"].Value.ToString());
                all[n].price = double.Parse(Bill_Items_GV.Rows[n].Cells["price_col"].Value.ToString());
                all[n].discountprcnt =0;
                all[n].stockid = Stationdata.DStokID;

                all[n].netprice = double.Parse(Bill_Items_GV.Rows[n].Cells["netprice"].Value.ToString());
                all[n].expiring = false;
                all[n].unitnetprice = _items.GetcompoundUnitCost(all[n].compoundid, Stationdata.BranchID);
                all[n].Edited = true;
            }
            return all;
		}
        
        /// <summary>
        /// Resets every field shown for an order and hides the table panel. The item grid is
        /// rebound using id -1 instead of a real order number.
        /// </summary>
        void clear()
        {
            order_no.ResetText();
            billno_txt.ResetText();
            
            custcode.ResetText();
            addresscode.ResetText();
            cust.ResetText();
            first_total.ResetText();
            servicecost.ResetText();
            bill_sum.ResetText();
            adds.ResetText();
            substracted.ResetText();
            end_sum.ResetText();
            check_note.ResetText();
            tables_id.SelectedIndex = -1;
            tables_reservation_panel.Visible = false;
            CallCenterOrders corders = new CallCenterOrders();
            Bill_Items_GV.DataSource = corders.GetResquestItems(-1).Tables[0];
        }

        /// <summary>
        /// These handlers copy the selected index between the name and id combo boxes.
        /// SelectedIndexChanged only fires when the index really changes, so copying it back does
        /// not loop.
        /// </summary>
        private void sectionname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionid.SelectedIndex = sectionname.SelectedIndex;
        }

        private void sectionid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionname.SelectedIndex = sectionid.SelectedIndex;
            // With no section chosen, both table lists are emptied so no table from the last
            // section can be picked.
            if (sectionid.SelectedIndex == -1)
            {
                tables_id.Items.Clear();
                tables_name.Items.Clear();
                return;
            }
            fill_tables2(int.Parse(sectionid.Text.ToString()));
        }

        /// <summary>
        /// Fills the table id and name lists together from one query, so each index matches across
        /// both lists.
        /// </summary>
        private void fill_tables2(int i)
        {
            tables _tabls = new tables();
            table[] tabs = _tabls.GetSectionTables(i);
            this.tables_id.Items.Clear();
            this.tables_name.Items.Clear();
            foreach (table t in tabs)
            {
                tables_id.Items.Add(t.tableid);
                tables_name.Items.Add(t.tablename);
            }
        }

        private void tables_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            tables_id.SelectedIndex = tables_name.SelectedIndex;
        }

        private void tables_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            tables_name.SelectedIndex = tables_id.SelectedIndex;
        }

        private void Bill_Items_GV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void show_d_Click(object sender, EventArgs e)
        {
            this.databind();
        }

        private void ReceivingCallCenterReserverations_Activated(object sender, EventArgs e)
        {
            act = true;
        }

        private void ReceivingCallCenterReserverations_Leave(object sender, EventArgs e)
        {
            act = false;
        }

        /// <summary>
        /// Disposes the designer container, including the refresh timer, before the base form.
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
        /// Builds the controls and binds each grid column to a data field through DataPropertyName;
        /// orders_CellClick and ODs look these columns up by name. It enables the 45-second timer
        /// and connects the form's event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.title = new Label();
            this.orders = new DataGridView();
            this.orderid_col = new DataGridViewTextBoxColumn();
            this.billno = new DataGridViewTextBoxColumn();
            this.Column17 = new DataGridViewTextBoxColumn();
            this.reserve_date = new DataGridViewTextBoxColumn();
            this.time_Col = new DataGridViewTextBoxColumn();
            this.custname_col = new DataGridViewTextBoxColumn();
            this.area_col = new DataGridViewTextBoxColumn();
            this.Column19 = new DataGridViewTextBoxColumn();
            this.servicecost_col = new DataGridViewTextBoxColumn();
            this.Column21 = new DataGridViewTextBoxColumn();
            this.Column22 = new DataGridViewTextBoxColumn();
            this.Column23 = new DataGridViewTextBoxColumn();
            this.Column24 = new DataGridViewTextBoxColumn();
            this.show_order_col = new DataGridViewButtonColumn();
            this.orders_Count_label = new Label();
            this.orders_Count = new Label();
            this.refreshdata = new System.Windows.Forms.Timer(this.components);
            this.branch_name = new Label();
            this.BsaveDelivery = new Button();
            this.label4 = new Label();
            this.order_no = new TextBox();
            this.panel_total_account = new Panel();
            this.label36 = new Label();
            this.first_total = new TextBox();
            this.label35 = new Label();
            this.servicecost = new TextBox();
            this.label33 = new Label();
            this.adds = new TextBox();
            this.label27 = new Label();
            this.substracted = new TextBox();
            this.label28 = new Label();
            this.end_sum = new TextBox();
            this.label29 = new Label();
            this.bill_sum = new TextBox();
            this.label1 = new Label();
            this.custcode = new TextBox();
            this.label2 = new Label();
            this.addresscode = new TextBox();
            this.label3 = new Label();
            this.cust = new TextBox();
            this.Bill_Items_GV = new DataGridView();
            this.compoundid_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.discount_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.stockid_col = new DataGridViewTextBoxColumn();
            this.netprice = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.expirecode_col = new DataGridViewTextBoxColumn();
            this.expiring_col = new DataGridViewCheckBoxColumn();
            this.newly_added = new DataGridViewCheckBoxColumn();
            this.unitnetprice = new DataGridViewTextBoxColumn();
            this.itemcode = new DataGridViewTextBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.tables_reservation_panel = new Panel();
            this.label55 = new Label();
            this.tables_id = new ComboBox();
            this.tables_name = new ComboBox();
            this.section_label = new Label();
            this.sectionid = new ComboBox();
            this.sectionname = new ComboBox();
            this.label62 = new Label();
            this.check_note = new TextBox();
            this.show_d = new Button();
            this.label5 = new Label();
            this.billno_txt = new TextBox();
            this.sequenceid = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.orders)).BeginInit();
            this.panel_total_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.tables_reservation_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(464, 8);
            this.title.Name = "title";
            this.title.Size = new Size(339, 43);
            this.title.TabIndex = 44;
            this.title.Text = "استقبال الاوردات المحجوزة";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // orders
            // 
            this.orders.AllowUserToAddRows = false;
            this.orders.AllowUserToDeleteRows = false;
            this.orders.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.orders.ColumnHeadersHeight = 30;
            this.orders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.orders.Columns.AddRange(new DataGridViewColumn[] {
            this.orderid_col,
            this.billno,
            this.Column17,
            this.reserve_date,
            this.time_Col,
            this.custname_col,
            this.area_col,
            this.Column19,
            this.servicecost_col,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.show_order_col});
            this.orders.Location = new Point(29, 51);
            this.orders.Name = "orders";
            this.orders.ReadOnly = true;
            this.orders.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.orders.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.orders.RowHeadersWidth = 5;
            this.orders.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.orders.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.orders.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.orders.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.orders.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.orders.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.orders.RowTemplate.Height = 60;
            this.orders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.orders.Size = new Size(964, 276);
            this.orders.TabIndex = 46;
            this.orders.CellClick += new DataGridViewCellEventHandler(this.orders_CellClick);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.HeaderText = "رقم الشيك";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            this.orderid_col.Width = 90;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "billno";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Visible = false;
            this.billno.Width = 80;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "ordertype";
            this.Column17.HeaderText = "نوع الاوردر";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 90;
            // 
            // reserve_date
            // 
            this.reserve_date.DataPropertyName = "worthdate";
            dataGridViewCellStyle2.Format = "yyyy/MM/dd";
            dataGridViewCellStyle2.NullValue = null;
            this.reserve_date.DefaultCellStyle = dataGridViewCellStyle2;
            this.reserve_date.HeaderText = "تاريخ الحجز";
            this.reserve_date.Name = "reserve_date";
            this.reserve_date.ReadOnly = true;
            // 
            // time_Col
            // 
            this.time_Col.DataPropertyName = "worthtime";
            dataGridViewCellStyle3.Format = "t";
            dataGridViewCellStyle3.NullValue = null;
            this.time_Col.DefaultCellStyle = dataGridViewCellStyle3;
            this.time_Col.HeaderText = "وقت الحجز";
            this.time_Col.Name = "time_Col";
            this.time_Col.ReadOnly = true;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.custname_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 180;
            // 
            // area_col
            // 
            this.area_col.DataPropertyName = "areaname";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.area_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.area_col.HeaderText = "العـنـوان";
            this.area_col.Name = "area_col";
            this.area_col.ReadOnly = true;
            this.area_col.Width = 180;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "cost";
            dataGridViewCellStyle6.Format = ".00";
            this.Column19.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column19.HeaderText = "القيمة";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 70;
            // 
            // servicecost_col
            // 
            this.servicecost_col.DataPropertyName = "servicecost";
            dataGridViewCellStyle7.Format = ".00";
            this.servicecost_col.DefaultCellStyle = dataGridViewCellStyle7;
            this.servicecost_col.HeaderText = "خدمة";
            this.servicecost_col.Name = "servicecost_col";
            this.servicecost_col.ReadOnly = true;
            this.servicecost_col.Width = 70;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "added";
            dataGridViewCellStyle8.Format = ".00";
            this.Column21.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column21.HeaderText = "اضافة";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 70;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "substracted";
            dataGridViewCellStyle9.Format = ".00";
            this.Column22.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column22.HeaderText = "خصم";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 70;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "debit";
            dataGridViewCellStyle10.Format = ".00";
            this.Column23.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column23.HeaderText = "الاجمالى";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 70;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "empname";
            this.Column24.HeaderText = "محرر الاوردر";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 90;
            // 
            // show_order_col
            // 
            this.show_order_col.HeaderText = "";
            this.show_order_col.Name = "show_order_col";
            this.show_order_col.ReadOnly = true;
            this.show_order_col.Text = "عرض الاوردر";
            this.show_order_col.UseColumnTextForButtonValue = true;
            // 
            // orders_Count_label
            // 
            this.orders_Count_label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.orders_Count_label.AutoSize = true;
            this.orders_Count_label.BackColor = Color.Transparent;
            this.orders_Count_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.orders_Count_label.Location = new Point(844, 337);
            this.orders_Count_label.Name = "orders_Count_label";
            this.orders_Count_label.Size = new Size(128, 13);
            this.orders_Count_label.TabIndex = 150;
            this.orders_Count_label.Text = "عدد الاوردرات المحجوزة";
            // 
            // orders_Count
            // 
            this.orders_Count.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.orders_Count.AutoSize = true;
            this.orders_Count.BackColor = Color.Transparent;
            this.orders_Count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.orders_Count.Location = new Point(794, 337);
            this.orders_Count.Name = "orders_Count";
            this.orders_Count.Size = new Size(21, 13);
            this.orders_Count.TabIndex = 151;
            this.orders_Count.Text = "00";
            // 
            // refreshdata
            // 
            this.refreshdata.Enabled = true;
            this.refreshdata.Interval = 45000;
            this.refreshdata.Tick += new EventHandler(this.refreshdata_Tick);
            // 
            // branch_name
            // 
            this.branch_name.AutoSize = true;
            this.branch_name.BackColor = Color.Transparent;
            this.branch_name.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.branch_name.Location = new Point(97, 16);
            this.branch_name.Name = "branch_name";
            this.branch_name.Size = new Size(62, 13);
            this.branch_name.TabIndex = 152;
            this.branch_name.Text = "اسم الفرع";
            // 
            // BsaveDelivery
            // 
            this.BsaveDelivery.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.BsaveDelivery.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.BsaveDelivery.Location = new Point(12, 521);
            this.BsaveDelivery.Name = "BsaveDelivery";
            this.BsaveDelivery.Size = new Size(126, 69);
            this.BsaveDelivery.TabIndex = 153;
            this.BsaveDelivery.Text = "استقبال الطلب";
            this.BsaveDelivery.UseVisualStyleBackColor = true;
            this.BsaveDelivery.Click += new EventHandler(this.BsaveDelivery_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(934, 372);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "مسلسل الاوردر";
            // 
            // order_no
            // 
            this.order_no.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.order_no.Location = new Point(789, 369);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new Size(140, 20);
            this.order_no.TabIndex = 89;
            this.order_no.TextAlign = HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.panel_total_account.BackColor = Color.Transparent;
            this.panel_total_account.BorderStyle = BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.first_total);
            this.panel_total_account.Controls.Add(this.label35);
            this.panel_total_account.Controls.Add(this.servicecost);
            this.panel_total_account.Controls.Add(this.label33);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label27);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label28);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label29);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Location = new Point(167, 337);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new Size(185, 163);
            this.panel_total_account.TabIndex = 154;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = ImeMode.NoControl;
            this.label36.Location = new Point(106, 8);
            this.label36.Name = "label36";
            this.label36.Size = new Size(36, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "القيمة";
            // 
            // first_total
            // 
            this.first_total.Location = new Point(4, 4);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.Size = new Size(94, 20);
            this.first_total.TabIndex = 87;
            this.first_total.TextAlign = HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = ImeMode.NoControl;
            this.label35.Location = new Point(104, 33);
            this.label35.Name = "label35";
            this.label35.Size = new Size(75, 13);
            this.label35.TabIndex = 86;
            this.label35.Text = "خدمة الديلفرى";
            // 
            // servicecost
            // 
            this.servicecost.Location = new Point(4, 30);
            this.servicecost.Name = "servicecost";
            this.servicecost.ReadOnly = true;
            this.servicecost.Size = new Size(94, 20);
            this.servicecost.TabIndex = 85;
            this.servicecost.TextAlign = HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = ImeMode.NoControl;
            this.label33.Location = new Point(118, 105);
            this.label33.Name = "label33";
            this.label33.Size = new Size(33, 13);
            this.label33.TabIndex = 84;
            this.label33.Text = "اضافة";
            // 
            // adds
            // 
            this.adds.Location = new Point(4, 105);
            this.adds.Name = "adds";
            this.adds.ReadOnly = true;
            this.adds.Size = new Size(94, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = ImeMode.NoControl;
            this.label27.Location = new Point(118, 81);
            this.label27.Name = "label27";
            this.label27.Size = new Size(31, 13);
            this.label27.TabIndex = 72;
            this.label27.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Location = new Point(4, 79);
            this.substracted.Name = "substracted";
            this.substracted.ReadOnly = true;
            this.substracted.Size = new Size(94, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = ImeMode.NoControl;
            this.label28.Location = new Point(101, 134);
            this.label28.Name = "label28";
            this.label28.Size = new Size(70, 13);
            this.label28.TabIndex = 70;
            this.label28.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new Point(4, 131);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.Size = new Size(94, 20);
            this.end_sum.TabIndex = 4;
            this.end_sum.TextAlign = HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = ImeMode.NoControl;
            this.label29.Location = new Point(103, 59);
            this.label29.Name = "label29";
            this.label29.Size = new Size(48, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new Point(4, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(934, 436);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "كود العميل";
            // 
            // custcode
            // 
            this.custcode.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.custcode.Location = new Point(789, 433);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new Size(140, 20);
            this.custcode.TabIndex = 155;
            this.custcode.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(934, 478);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "كود العنوان";
            // 
            // addresscode
            // 
            this.addresscode.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.addresscode.Location = new Point(789, 475);
            this.addresscode.Name = "addresscode";
            this.addresscode.ReadOnly = true;
            this.addresscode.Size = new Size(140, 20);
            this.addresscode.TabIndex = 157;
            this.addresscode.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(934, 521);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "اسم العميل";
            // 
            // cust
            // 
            this.cust.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cust.Location = new Point(789, 518);
            this.cust.Name = "cust";
            this.cust.ReadOnly = true;
            this.cust.Size = new Size(140, 20);
            this.cust.TabIndex = 159;
            this.cust.TextAlign = HorizontalAlignment.Center;
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.compoundid_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.sum_col,
            this.stock_col,
            this.stockid_col,
            this.netprice,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.newly_added,
            this.unitnetprice,
            this.itemcode,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new Point(355, 337);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new Size(429, 250);
            this.Bill_Items_GV.TabIndex = 161;
            this.Bill_Items_GV.CellContentClick += new DataGridViewCellEventHandler(this.Bill_Items_GV_CellContentClick);
            // 
            // compoundid_col
            // 
            this.compoundid_col.DataPropertyName = "compoundid";
            this.compoundid_col.HeaderText = "compoundid";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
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
            this.item_col.Width = 200;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle11;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 45;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle12;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle13;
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
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle14;
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 52;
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
            dataGridViewCellStyle15.Format = "D";
            dataGridViewCellStyle15.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle15;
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
            // itemcode
            // 
            this.itemcode.DataPropertyName = "itemcode";
            this.itemcode.HeaderText = "itemcode";
            this.itemcode.Name = "itemcode";
            this.itemcode.ReadOnly = true;
            this.itemcode.Visible = false;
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
            // tables_reservation_panel
            // 
            this.tables_reservation_panel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.tables_reservation_panel.BackColor = Color.Transparent;
            this.tables_reservation_panel.Controls.Add(this.label55);
            this.tables_reservation_panel.Controls.Add(this.tables_id);
            this.tables_reservation_panel.Controls.Add(this.tables_name);
            this.tables_reservation_panel.Controls.Add(this.section_label);
            this.tables_reservation_panel.Controls.Add(this.sectionid);
            this.tables_reservation_panel.Controls.Add(this.sectionname);
            this.tables_reservation_panel.Location = new Point(6, 340);
            this.tables_reservation_panel.Name = "tables_reservation_panel";
            this.tables_reservation_panel.Size = new Size(156, 84);
            this.tables_reservation_panel.TabIndex = 162;
            this.tables_reservation_panel.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(115, 41);
            this.label55.Name = "label55";
            this.label55.Size = new Size(38, 13);
            this.label55.TabIndex = 111;
            this.label55.Text = "الطاولة";
            // 
            // tables_id
            // 
            this.tables_id.FormattingEnabled = true;
            this.tables_id.Location = new Point(6, 57);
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
            this.tables_name.Location = new Point(6, 57);
            this.tables_name.Name = "tables_name";
            this.tables_name.RightToLeft = RightToLeft.Yes;
            this.tables_name.Size = new Size(145, 21);
            this.tables_name.TabIndex = 109;
            this.tables_name.SelectedIndexChanged += new EventHandler(this.tables_name_SelectedIndexChanged);
            // 
            // section_label
            // 
            this.section_label.AutoSize = true;
            this.section_label.Location = new Point(115, 1);
            this.section_label.Name = "section_label";
            this.section_label.Size = new Size(39, 13);
            this.section_label.TabIndex = 108;
            this.section_label.Text = "القسم";
            // 
            // sectionid
            // 
            this.sectionid.FormattingEnabled = true;
            this.sectionid.Location = new Point(6, 17);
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
            this.sectionname.Location = new Point(6, 17);
            this.sectionname.Name = "sectionname";
            this.sectionname.RightToLeft = RightToLeft.Yes;
            this.sectionname.Size = new Size(145, 21);
            this.sectionname.TabIndex = 106;
            this.sectionname.SelectedIndexChanged += new EventHandler(this.sectionname_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.BackColor = Color.Transparent;
            this.label62.ImeMode = ImeMode.NoControl;
            this.label62.Location = new Point(300, 503);
            this.label62.Name = "label62";
            this.label62.Size = new Size(48, 13);
            this.label62.TabIndex = 166;
            this.label62.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.check_note.Location = new Point(144, 521);
            this.check_note.MaxLength = 255;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.RightToLeft = RightToLeft.Yes;
            this.check_note.ScrollBars = ScrollBars.Vertical;
            this.check_note.Size = new Size(208, 69);
            this.check_note.TabIndex = 165;
            this.check_note.TextAlign = HorizontalAlignment.Center;
            // 
            // show_d
            // 
            this.show_d.FlatStyle = FlatStyle.Flat;
            this.show_d.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.show_d.Location = new Point(12, 8);
            this.show_d.Name = "show_d";
            this.show_d.Size = new Size(67, 28);
            this.show_d.TabIndex = 169;
            this.show_d.Text = "تحديث";
            this.show_d.UseVisualStyleBackColor = true;
            this.show_d.Click += new EventHandler(this.show_d_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(934, 406);
            this.label5.Name = "label5";
            this.label5.Size = new Size(58, 13);
            this.label5.TabIndex = 170;
            this.label5.Text = "رقم الشيك";
            // 
            // billno_txt
            // 
            this.billno_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.billno_txt.Location = new Point(789, 403);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new Size(140, 20);
            this.billno_txt.TabIndex = 171;
            this.billno_txt.TextAlign = HorizontalAlignment.Center;
            // 
            // sequenceid
            // 
            this.sequenceid.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.sequenceid.AutoSize = true;
            this.sequenceid.BackColor = Color.Transparent;
            this.sequenceid.ImeMode = ImeMode.NoControl;
            this.sequenceid.Location = new Point(862, 374);
            this.sequenceid.Name = "sequenceid";
            this.sequenceid.Size = new Size(19, 13);
            this.sequenceid.TabIndex = 176;
            this.sequenceid.Text = "00";
            this.sequenceid.Visible = false;
            // 
            // ReceivingCallCenterReserverations
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1020, 615);
            this.Controls.Add(this.sequenceid);
            this.Controls.Add(this.billno_txt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.show_d);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.check_note);
            this.Controls.Add(this.tables_reservation_panel);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cust);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.addresscode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custcode);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BsaveDelivery);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.branch_name);
            this.Controls.Add(this.orders_Count);
            this.Controls.Add(this.orders_Count_label);
            this.Controls.Add(this.orders);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "ReceivingCallCenterReserverations";
            this.Text = "0  اوردر محجوز";
            this.Activated += new EventHandler(this.ReceivingCallCenterReserverations_Activated);
            this.Load += new EventHandler(this.ReceivingCallCenterOrders_Load);
            this.Paint += new PaintEventHandler(this.ReceivingCallCenterOrders_Paint);
            this.KeyDown += new KeyEventHandler(this.ReceivingCallCenterOrders_KeyDown);
            this.Leave += new EventHandler(this.ReceivingCallCenterReserverations_Leave);
            this.Resize += new EventHandler(this.ReceivingCallCenterOrders_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.orders)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.tables_reservation_panel.ResumeLayout(false);
            this.tables_reservation_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
