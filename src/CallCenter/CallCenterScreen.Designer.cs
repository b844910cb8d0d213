// The designer part of the call-centre screen (CallCenterScreen.cs, .2.cs, .3.cs hold its fields, handlers and
// Dispose): builds every control and timer those files declare, in plain code (no .resx), in the shape of the
// sibling screens EditCallCenterOrder and ReceivingCallCenterOrders: the agent panel and the caller's customer and
// address on top, the tabs (new order, the customer's orders, suggestions, complaints, notes, service record) in the
// middle, the order totals and the send button in the order tab and the function keys at the bottom.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks.CallCenter
{
    partial class CallCenterScreen
    {
        #region Windows Form Designer generated code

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
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.title = new Label();
            this.panel1 = new Panel();
            this.label67 = new Label();
            this.agent_no = new TextBox();
            this.button1 = new Button();
            this.agent_no_act = new Label();
            this.cust_panel = new Panel();
            this.label1 = new Label();
            this.code = new TextBox();
            this.label7 = new Label();
            this.Cu_name = new TextBox();
            this.label6 = new Label();
            this.tel1 = new TextBox();
            this.label4 = new Label();
            this.tel2 = new TextBox();
            this.label5 = new Label();
            this.tel3 = new TextBox();
            this.label18 = new Label();
            this.cust_note = new TextBox();
            this.label19 = new Label();
            this.address_code = new TextBox();
            this.label15 = new Label();
            this.area_name = new TextBox();
            this.areacode = new TextBox();
            this.label14 = new Label();
            this.address_ = new TextBox();
            this.label13 = new Label();
            this.build_no = new TextBox();
            this.label2 = new Label();
            this.floor_no = new TextBox();
            this.label3 = new Label();
            this.flat_no = new TextBox();
            this.label16 = new Label();
            this.mark = new TextBox();
            this.label17 = new Label();
            this.address_note = new TextBox();
            this.tabsControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.branch_LableColored = new Label();
            this.label37 = new Label();
            this.branch = new ComboBox();
            this.branchid = new ComboBox();
            this.label68 = new Label();
            this.mndob = new ComboBox();
            this.mndobid = new ComboBox();
            this.reserving_order = new CheckBox();
            this.reserving_panel = new Panel();
            this.tables_reservation_panel = new Panel();
            this.label55 = new Label();
            this.tables_id = new ComboBox();
            this.tables_name = new ComboBox();
            this.section_label = new Label();
            this.sectionid = new ComboBox();
            this.sectionname = new ComboBox();
            this.table_reservation = new CheckBox();
            this.label48 = new Label();
            this.reserving_date = new DateTimePicker();
            this.label47 = new Label();
            this.reserving_time = new DateTimePicker();
            this.label46 = new Label();
            this.BsaveDelivery = new Button();
            this.branch_avlb_itms = new CheckBox();
            this.classing_panel = new Panel();
            this.label22 = new Label();
            this.sdepartid = new ComboBox();
            this.sgroupid = new ComboBox();
            this.sdepart = new ComboBox();
            this.sgroup = new ComboBox();
            this.label23 = new Label();
            this.search_panel = new Panel();
            this.label24 = new Label();
            this.searchitems = new TextBox();
            this.panel4 = new Panel();
            this.unitid = new ComboBox();
            this.unitname = new ComboBox();
            this.unit_label = new Label();
            this.label31 = new Label();
            this.savecompontent = new Button();
            this.label30 = new Label();
            this.sum = new TextBox();
            this.label34 = new Label();
            this.label32 = new Label();
            this.itemslist = new ComboBox();
            this.quantitytxt = new TextBox();
            this.price = new TextBox();
            this.Bill_Items_GV = new DataGridView();
            this.itemcode_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col_ = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.netprice = new DataGridViewTextBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.panel_total_account = new Panel();
            this.label36 = new Label();
            this.first_total = new TextBox();
            this.label35 = new Label();
            this.servicecost = new TextBox();
            this.label33 = new Label();
            this.label25 = new Label();
            this.bill_add_prcnt = new TextBox();
            this.adds = new TextBox();
            this.label26 = new Label();
            this.bill_discountprcnt = new TextBox();
            this.tosub = new CheckBox();
            this.substracted = new TextBox();
            this.label28 = new Label();
            this.end_sum = new TextBox();
            this.label29 = new Label();
            this.bill_sum = new TextBox();
            this.label62 = new Label();
            this.check_note = new TextBox();
            this.label21 = new Label();
            this.items_count = new Label();
            this.tabPage2 = new TabPage();
            this.getCustorders = new Button();
            this.showCustallorders = new Button();
            this.orders_GV = new DataGridView();
            this.orderid_col = new DataGridViewTextBoxColumn();
            this.Column24 = new DataGridViewTextBoxColumn();
            this.time_Col = new DataGridViewTextBoxColumn();
            this.orderdate_col = new DataGridViewTextBoxColumn();
            this.Column17 = new DataGridViewTextBoxColumn();
            this.area_col = new DataGridViewTextBoxColumn();
            this.Column19 = new DataGridViewTextBoxColumn();
            this.servicecost_col = new DataGridViewTextBoxColumn();
            this.Column21 = new DataGridViewTextBoxColumn();
            this.Column22 = new DataGridViewTextBoxColumn();
            this.Column23 = new DataGridViewTextBoxColumn();
            this.show_order_col = new DataGridViewButtonColumn();
            this.edit_order_col = new DataGridViewButtonColumn();
            this.label65 = new Label();
            this.showed_order = new Label();
            this.label61 = new Label();
            this.preSequence = new Button();
            this.Showed_sequenceid = new Label();
            this.nextSequence = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage9 = new TabPage();
            this.dataGridView1 = new DataGridView();
            this.compoundid_col = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.discount_col = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.stockid_col = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.expirecode_col = new DataGridViewTextBoxColumn();
            this.expiring_col = new DataGridViewCheckBoxColumn();
            this.newly_added = new DataGridViewCheckBoxColumn();
            this.unitnetprice = new DataGridViewTextBoxColumn();
            this.itemcode = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new DataGridViewButtonColumn();
            this.log_times = new DataGridView();
            this.note = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.stationname = new DataGridViewTextBoxColumn();
            this.label66 = new Label();
            this.note_on_order = new TextBox();
            this.sendNotrOnOrder = new Button();
            this.finish_order = new Button();
            this.tabPage3 = new TabPage();
            this.label49 = new Label();
            this.suggest = new ComboBox();
            this.suggestid = new ComboBox();
            this.label50 = new Label();
            this.suggestContent = new TextBox();
            this.SuggestSend = new Button();
            this.tabPage4 = new TabPage();
            this.label52 = new Label();
            this.complaiment = new ComboBox();
            this.complaimentid = new ComboBox();
            this.label51 = new Label();
            this.complaintcontent = new TextBox();
            this.sendComplaiment = new Button();
            this.tabPage5 = new TabPage();
            this.label54 = new Label();
            this.noteitems = new ComboBox();
            this.noteitemid = new ComboBox();
            this.label53 = new Label();
            this.note_content = new TextBox();
            this.sendnote = new Button();
            this.tabPage8 = new TabPage();
            this.show_call_record = new Button();
            this.supp_acc_GV = new DataGridView();
            this.processno = new DataGridViewTextBoxColumn();
            this.pdate = new DataGridViewTextBoxColumn();
            this.cust_col = new DataGridViewTextBoxColumn();
            this.item = new DataGridViewTextBoxColumn();
            this.content = new DataGridViewTextBoxColumn();
            this.sav = new Label();
            this.label38 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label57 = new Label();
            this.label56 = new Label();
            this.label8 = new Label();
            this.label58 = new Label();
            this.label63 = new Label();
            this.label64 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.calls = new System.Windows.Forms.Timer(this.components);
            this.trunReserved = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.cust_panel.SuspendLayout();
            this.tabsControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.reserving_panel.SuspendLayout();
            this.tables_reservation_panel.SuspendLayout();
            this.classing_panel.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel_total_account.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orders_GV)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_times)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supp_acc_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(540, 5);
            this.title.Name = "title";
            this.title.Size = new Size(240, 43);
            this.title.Text = "مركز الاتصالات";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            this.title.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.agent_no);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.agent_no_act);
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Location = new Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(340, 34);
            this.panel1.TabIndex = 2;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new Point(262, 10);
            this.label67.Name = "label67";
            this.label67.Size = new Size(68, 13);
            this.label67.Text = "رقم التحويلة";
            this.label67.TabIndex = 3;
            // 
            // agent_no
            // 
            this.agent_no.Location = new Point(155, 7);
            this.agent_no.Name = "agent_no";
            this.agent_no.TextAlign = HorizontalAlignment.Center;
            this.agent_no.Size = new Size(100, 20);
            this.agent_no.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.button1.Location = new Point(88, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(60, 24);
            this.button1.Text = "تفعيل";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.TabIndex = 5;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // agent_no_act
            // 
            this.agent_no_act.AutoSize = true;
            this.agent_no_act.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.agent_no_act.ForeColor = Color.DarkGreen;
            this.agent_no_act.Location = new Point(5, 10);
            this.agent_no_act.Name = "agent_no_act";
            this.agent_no_act.Size = new Size(0, 14);
            this.agent_no_act.TabIndex = 6;
            // 
            // cust_panel
            // 
            this.cust_panel.Controls.Add(this.label1);
            this.cust_panel.Controls.Add(this.code);
            this.cust_panel.Controls.Add(this.label7);
            this.cust_panel.Controls.Add(this.Cu_name);
            this.cust_panel.Controls.Add(this.label6);
            this.cust_panel.Controls.Add(this.tel1);
            this.cust_panel.Controls.Add(this.label4);
            this.cust_panel.Controls.Add(this.tel2);
            this.cust_panel.Controls.Add(this.label5);
            this.cust_panel.Controls.Add(this.tel3);
            this.cust_panel.Controls.Add(this.label18);
            this.cust_panel.Controls.Add(this.cust_note);
            this.cust_panel.Controls.Add(this.label19);
            this.cust_panel.Controls.Add(this.address_code);
            this.cust_panel.Controls.Add(this.label15);
            this.cust_panel.Controls.Add(this.area_name);
            this.cust_panel.Controls.Add(this.areacode);
            this.cust_panel.Controls.Add(this.label14);
            this.cust_panel.Controls.Add(this.address_);
            this.cust_panel.Controls.Add(this.label13);
            this.cust_panel.Controls.Add(this.build_no);
            this.cust_panel.Controls.Add(this.label2);
            this.cust_panel.Controls.Add(this.floor_no);
            this.cust_panel.Controls.Add(this.label3);
            this.cust_panel.Controls.Add(this.flat_no);
            this.cust_panel.Controls.Add(this.label16);
            this.cust_panel.Controls.Add(this.mark);
            this.cust_panel.Controls.Add(this.label17);
            this.cust_panel.Controls.Add(this.address_note);
            this.cust_panel.BackColor = Color.Transparent;
            this.cust_panel.Location = new Point(205, 55);
            this.cust_panel.Name = "cust_panel";
            this.cust_panel.Size = new Size(920, 143);
            this.cust_panel.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(849, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.Text = "كود العميل";
            this.label1.TabIndex = 8;
            // 
            // code
            // 
            this.code.Location = new Point(741, 11);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.TabStop = false;
            this.code.TextAlign = HorizontalAlignment.Center;
            this.code.Size = new Size(107, 20);
            this.code.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(677, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 13);
            this.label7.Text = "اسم العميل";
            this.label7.TabIndex = 10;
            // 
            // Cu_name
            // 
            this.Cu_name.Location = new Point(488, 11);
            this.Cu_name.Name = "Cu_name";
            this.Cu_name.ReadOnly = true;
            this.Cu_name.TabStop = false;
            this.Cu_name.TextAlign = HorizontalAlignment.Center;
            this.Cu_name.Size = new Size(183, 20);
            this.Cu_name.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(423, 14);
            this.label6.Name = "label6";
            this.label6.Size = new Size(45, 13);
            this.label6.Text = "تليفون 1";
            this.label6.TabIndex = 12;
            // 
            // tel1
            // 
            this.tel1.Location = new Point(236, 11);
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            this.tel1.TabStop = false;
            this.tel1.TextAlign = HorizontalAlignment.Center;
            this.tel1.Size = new Size(181, 20);
            this.tel1.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(187, 14);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 13);
            this.label4.Text = "تليفون 2";
            this.label4.TabIndex = 14;
            // 
            // tel2
            // 
            this.tel2.Location = new Point(3, 11);
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            this.tel2.TabStop = false;
            this.tel2.TextAlign = HorizontalAlignment.Center;
            this.tel2.Size = new Size(178, 20);
            this.tel2.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(860, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(45, 13);
            this.label5.Text = "تليفون 3";
            this.label5.TabIndex = 16;
            // 
            // tel3
            // 
            this.tel3.Location = new Point(670, 37);
            this.tel3.Name = "tel3";
            this.tel3.ReadOnly = true;
            this.tel3.TabStop = false;
            this.tel3.TextAlign = HorizontalAlignment.Center;
            this.tel3.Size = new Size(178, 20);
            this.tel3.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(616, 40);
            this.label18.Name = "label18";
            this.label18.Size = new Size(48, 13);
            this.label18.Text = "ملاحظات";
            this.label18.TabIndex = 18;
            // 
            // cust_note
            // 
            this.cust_note.Location = new Point(3, 37);
            this.cust_note.Name = "cust_note";
            this.cust_note.ReadOnly = true;
            this.cust_note.TabStop = false;
            this.cust_note.TextAlign = HorizontalAlignment.Center;
            this.cust_note.Size = new Size(607, 20);
            this.cust_note.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(856, 66);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 13);
            this.label19.Text = "كود العنوان";
            this.label19.TabIndex = 20;
            // 
            // address_code
            // 
            this.address_code.Location = new Point(748, 63);
            this.address_code.Name = "address_code";
            this.address_code.ReadOnly = true;
            this.address_code.TabStop = false;
            this.address_code.TextAlign = HorizontalAlignment.Center;
            this.address_code.Size = new Size(100, 20);
            this.address_code.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(677, 66);
            this.label15.Name = "label15";
            this.label15.Size = new Size(44, 13);
            this.label15.Text = "المنطقة";
            this.label15.TabIndex = 22;
            // 
            // area_name
            // 
            this.area_name.Location = new Point(410, 63);
            this.area_name.Name = "area_name";
            this.area_name.ReadOnly = true;
            this.area_name.TabStop = false;
            this.area_name.TextAlign = HorizontalAlignment.Center;
            this.area_name.Size = new Size(257, 20);
            this.area_name.TabIndex = 23;
            // 
            // areacode
            // 
            this.areacode.Location = new Point(398, 63);
            this.areacode.Name = "areacode";
            this.areacode.ReadOnly = true;
            this.areacode.TabStop = false;
            this.areacode.Visible = false;
            this.areacode.Size = new Size(10, 20);
            this.areacode.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(365, 67);
            this.label14.Name = "label14";
            this.label14.Size = new Size(38, 13);
            this.label14.Text = "العنوان";
            this.label14.TabIndex = 25;
            // 
            // address_
            // 
            this.address_.Location = new Point(102, 64);
            this.address_.Name = "address_";
            this.address_.ReadOnly = true;
            this.address_.TabStop = false;
            this.address_.TextAlign = HorizontalAlignment.Center;
            this.address_.Size = new Size(257, 20);
            this.address_.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(854, 92);
            this.label13.Name = "label13";
            this.label13.Size = new Size(59, 13);
            this.label13.Text = "رقم المبنى";
            this.label13.TabIndex = 27;
            // 
            // build_no
            // 
            this.build_no.Location = new Point(710, 89);
            this.build_no.Name = "build_no";
            this.build_no.ReadOnly = true;
            this.build_no.TabStop = false;
            this.build_no.TextAlign = HorizontalAlignment.Center;
            this.build_no.Size = new Size(138, 20);
            this.build_no.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(677, 92);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 13);
            this.label2.Text = "دور";
            this.label2.TabIndex = 29;
            // 
            // floor_no
            // 
            this.floor_no.Location = new Point(605, 89);
            this.floor_no.Name = "floor_no";
            this.floor_no.ReadOnly = true;
            this.floor_no.TabStop = false;
            this.floor_no.TextAlign = HorizontalAlignment.Center;
            this.floor_no.Size = new Size(61, 20);
            this.floor_no.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(549, 92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(50, 13);
            this.label3.Text = "شقة رقم";
            this.label3.TabIndex = 31;
            // 
            // flat_no
            // 
            this.flat_no.Location = new Point(462, 89);
            this.flat_no.Name = "flat_no";
            this.flat_no.ReadOnly = true;
            this.flat_no.TabStop = false;
            this.flat_no.TextAlign = HorizontalAlignment.Center;
            this.flat_no.Size = new Size(81, 20);
            this.flat_no.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(392, 92);
            this.label16.Name = "label16";
            this.label16.Size = new Size(64, 13);
            this.label16.Text = "علامة مميزة";
            this.label16.TabIndex = 33;
            // 
            // mark
            // 
            this.mark.Location = new Point(3, 89);
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            this.mark.TabStop = false;
            this.mark.TextAlign = HorizontalAlignment.Center;
            this.mark.Size = new Size(383, 20);
            this.mark.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(857, 118);
            this.label17.Name = "label17";
            this.label17.Size = new Size(48, 13);
            this.label17.Text = "ملاحظات";
            this.label17.TabIndex = 35;
            // 
            // address_note
            // 
            this.address_note.Location = new Point(3, 115);
            this.address_note.Name = "address_note";
            this.address_note.ReadOnly = true;
            this.address_note.TabStop = false;
            this.address_note.TextAlign = HorizontalAlignment.Center;
            this.address_note.Size = new Size(845, 20);
            this.address_note.TabIndex = 36;
            // 
            // tabsControl
            // 
            this.tabsControl.Controls.Add(this.tabPage1);
            this.tabsControl.Controls.Add(this.tabPage2);
            this.tabsControl.Controls.Add(this.tabPage3);
            this.tabsControl.Controls.Add(this.tabPage4);
            this.tabsControl.Controls.Add(this.tabPage5);
            this.tabsControl.Controls.Add(this.tabPage8);
            this.tabsControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabsControl.Location = new Point(29, 204);
            this.tabsControl.Name = "tabsControl";
            this.tabsControl.RightToLeft = RightToLeft.Yes;
            this.tabsControl.RightToLeftLayout = true;
            this.tabsControl.SelectedIndex = 0;
            this.tabsControl.Size = new Size(1280, 452);
            this.tabsControl.TabIndex = 37;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.branch_LableColored);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.branch);
            this.tabPage1.Controls.Add(this.branchid);
            this.tabPage1.Controls.Add(this.label68);
            this.tabPage1.Controls.Add(this.mndob);
            this.tabPage1.Controls.Add(this.mndobid);
            this.tabPage1.Controls.Add(this.reserving_order);
            this.tabPage1.Controls.Add(this.reserving_panel);
            this.tabPage1.Controls.Add(this.BsaveDelivery);
            this.tabPage1.Controls.Add(this.branch_avlb_itms);
            this.tabPage1.Controls.Add(this.classing_panel);
            this.tabPage1.Controls.Add(this.search_panel);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.Bill_Items_GV);
            this.tabPage1.Controls.Add(this.panel_total_account);
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.check_note);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.items_count);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1272, 426);
            this.tabPage1.Text = "     اوردر جديد     ";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.TabIndex = 38;
            this.tabPage1.Click += new EventHandler(this.tabPage1_Click);
            // 
            // branch_LableColored
            // 
            this.branch_LableColored.AutoSize = true;
            this.branch_LableColored.BackColor = Color.Transparent;
            this.branch_LableColored.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.branch_LableColored.ForeColor = Color.Maroon;
            this.branch_LableColored.Location = new Point(25, 10);
            this.branch_LableColored.Name = "branch_LableColored";
            this.branch_LableColored.Size = new Size(0, 19);
            this.branch_LableColored.TabIndex = 39;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(210, 40);
            this.label37.Name = "label37";
            this.label37.Size = new Size(24, 13);
            this.label37.Text = "فرع";
            this.label37.TabIndex = 40;
            // 
            // branch
            // 
            this.branch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.branch.Enabled = false;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new Point(25, 37);
            this.branch.Name = "branch";
            this.branch.RightToLeft = RightToLeft.Yes;
            this.branch.Size = new Size(173, 21);
            this.branch.TabIndex = 41;
            this.branch.SelectedIndexChanged += new EventHandler(this.branch_SelectedIndexChanged);
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new Point(31, 38);
            this.branchid.Name = "branchid";
            this.branchid.Size = new Size(10, 21);
            this.branchid.Visible = false;
            this.branchid.TabIndex = 42;
            this.branchid.SelectedIndexChanged += new EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new Point(210, 67);
            this.label68.Name = "label68";
            this.label68.Size = new Size(38, 13);
            this.label68.Text = "الوسيط";
            this.label68.TabIndex = 43;
            // 
            // mndob
            // 
            this.mndob.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mndob.FormattingEnabled = true;
            this.mndob.Location = new Point(25, 64);
            this.mndob.Name = "mndob";
            this.mndob.RightToLeft = RightToLeft.Yes;
            this.mndob.Size = new Size(173, 21);
            this.mndob.TabIndex = 44;
            this.mndob.SelectedIndexChanged += new EventHandler(this.mndob_SelectedIndexChanged);
            // 
            // mndobid
            // 
            this.mndobid.FormattingEnabled = true;
            this.mndobid.Location = new Point(31, 65);
            this.mndobid.Name = "mndobid";
            this.mndobid.Size = new Size(10, 21);
            this.mndobid.Visible = false;
            this.mndobid.TabIndex = 45;
            this.mndobid.SelectedIndexChanged += new EventHandler(this.mndobid_SelectedIndexChanged);
            // 
            // reserving_order
            // 
            this.reserving_order.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.reserving_order.AutoSize = true;
            this.reserving_order.Location = new Point(273, 90);
            this.reserving_order.Name = "reserving_order";
            this.reserving_order.Size = new Size(63, 17);
            this.reserving_order.Text = "حــجـــز ";
            this.reserving_order.UseVisualStyleBackColor = true;
            this.reserving_order.TabIndex = 46;
            this.reserving_order.CheckedChanged += new EventHandler(this.reserving_order_CheckedChanged);
            // 
            // reserving_panel
            // 
            this.reserving_panel.Controls.Add(this.tables_reservation_panel);
            this.reserving_panel.Controls.Add(this.table_reservation);
            this.reserving_panel.Controls.Add(this.label48);
            this.reserving_panel.Controls.Add(this.reserving_date);
            this.reserving_panel.Controls.Add(this.label47);
            this.reserving_panel.Controls.Add(this.reserving_time);
            this.reserving_panel.Controls.Add(this.label46);
            this.reserving_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.reserving_panel.BackColor = Color.Transparent;
            this.reserving_panel.BorderStyle = BorderStyle.Fixed3D;
            this.reserving_panel.Location = new Point(6, 113);
            this.reserving_panel.Name = "reserving_panel";
            this.reserving_panel.Size = new Size(330, 124);
            this.reserving_panel.Visible = false;
            this.reserving_panel.TabIndex = 47;
            this.reserving_panel.Paint += new PaintEventHandler(this.reserving_panel_Paint);
            // 
            // tables_reservation_panel
            // 
            this.tables_reservation_panel.Controls.Add(this.label55);
            this.tables_reservation_panel.Controls.Add(this.tables_id);
            this.tables_reservation_panel.Controls.Add(this.tables_name);
            this.tables_reservation_panel.Controls.Add(this.section_label);
            this.tables_reservation_panel.Controls.Add(this.sectionid);
            this.tables_reservation_panel.Controls.Add(this.sectionname);
            this.tables_reservation_panel.Location = new Point(162, 30);
            this.tables_reservation_panel.Name = "tables_reservation_panel";
            this.tables_reservation_panel.Size = new Size(156, 84);
            this.tables_reservation_panel.Visible = false;
            this.tables_reservation_panel.TabIndex = 48;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(115, 41);
            this.label55.Name = "label55";
            this.label55.Size = new Size(38, 13);
            this.label55.Text = "الطاولة";
            this.label55.TabIndex = 49;
            // 
            // tables_id
            // 
            this.tables_id.FormattingEnabled = true;
            this.tables_id.Location = new Point(6, 57);
            this.tables_id.Name = "tables_id";
            this.tables_id.Size = new Size(10, 21);
            this.tables_id.Visible = false;
            this.tables_id.TabIndex = 50;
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
            this.tables_name.TabIndex = 51;
            this.tables_name.SelectedIndexChanged += new EventHandler(this.tables_name_SelectedIndexChanged);
            // 
            // section_label
            // 
            this.section_label.AutoSize = true;
            this.section_label.Location = new Point(115, 1);
            this.section_label.Name = "section_label";
            this.section_label.Size = new Size(39, 13);
            this.section_label.Text = "القسم";
            this.section_label.TabIndex = 52;
            // 
            // sectionid
            // 
            this.sectionid.FormattingEnabled = true;
            this.sectionid.Location = new Point(6, 17);
            this.sectionid.Name = "sectionid";
            this.sectionid.Size = new Size(10, 21);
            this.sectionid.Visible = false;
            this.sectionid.TabIndex = 53;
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
            this.sectionname.TabIndex = 54;
            this.sectionname.SelectedIndexChanged += new EventHandler(this.sectionname_SelectedIndexChanged);
            // 
            // table_reservation
            // 
            this.table_reservation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.table_reservation.AutoSize = true;
            this.table_reservation.Location = new Point(246, 10);
            this.table_reservation.Name = "table_reservation";
            this.table_reservation.Size = new Size(72, 17);
            this.table_reservation.Text = "حجز طاولة";
            this.table_reservation.UseVisualStyleBackColor = true;
            this.table_reservation.TabIndex = 55;
            this.table_reservation.CheckedChanged += new EventHandler(this.table_reservation_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label48.Location = new Point(56, 11);
            this.label48.Name = "label48";
            this.label48.Size = new Size(101, 13);
            this.label48.Text = "تاريخ و وقت الحجز";
            this.label48.TabIndex = 56;
            // 
            // reserving_date
            // 
            this.reserving_date.Format = DateTimePickerFormat.Short;
            this.reserving_date.Location = new Point(3, 34);
            this.reserving_date.Name = "reserving_date";
            this.reserving_date.RightToLeft = RightToLeft.Yes;
            this.reserving_date.RightToLeftLayout = true;
            this.reserving_date.Size = new Size(107, 20);
            this.reserving_date.TabIndex = 57;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(116, 38);
            this.label47.Name = "label47";
            this.label47.Size = new Size(35, 13);
            this.label47.Text = "التاريخ";
            this.label47.TabIndex = 58;
            // 
            // reserving_time
            // 
            this.reserving_time.Format = DateTimePickerFormat.Time;
            this.reserving_time.Location = new Point(3, 69);
            this.reserving_time.Name = "reserving_time";
            this.reserving_time.RightToLeft = RightToLeft.Yes;
            this.reserving_time.RightToLeftLayout = true;
            this.reserving_time.ShowUpDown = true;
            this.reserving_time.Size = new Size(107, 20);
            this.reserving_time.TabIndex = 59;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(116, 75);
            this.label46.Name = "label46";
            this.label46.Size = new Size(33, 13);
            this.label46.Text = "الوقت";
            this.label46.TabIndex = 60;
            // 
            // BsaveDelivery
            // 
            this.BsaveDelivery.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BsaveDelivery.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.BsaveDelivery.Location = new Point(190, 372);
            this.BsaveDelivery.Name = "BsaveDelivery";
            this.BsaveDelivery.Size = new Size(163, 35);
            this.BsaveDelivery.Text = "ارسال الطلب";
            this.BsaveDelivery.UseVisualStyleBackColor = true;
            this.BsaveDelivery.TabIndex = 61;
            this.BsaveDelivery.Click += new EventHandler(this.BsaveDelivery_Click);
            // 
            // branch_avlb_itms
            // 
            this.branch_avlb_itms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.branch_avlb_itms.AutoSize = true;
            this.branch_avlb_itms.Location = new Point(1100, 15);
            this.branch_avlb_itms.Name = "branch_avlb_itms";
            this.branch_avlb_itms.Size = new Size(140, 17);
            this.branch_avlb_itms.Text = "المتاح فى الفرع فقط";
            this.branch_avlb_itms.UseVisualStyleBackColor = true;
            this.branch_avlb_itms.TabIndex = 62;
            this.branch_avlb_itms.CheckedChanged += new EventHandler(this.branch_avlb_itms_CheckedChanged);
            // 
            // classing_panel
            // 
            this.classing_panel.Controls.Add(this.label22);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label23);
            this.classing_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.classing_panel.BackColor = Color.Transparent;
            this.classing_panel.Location = new Point(765, 12);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new Size(235, 55);
            this.classing_panel.TabIndex = 63;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(183, 8);
            this.label22.Name = "label22";
            this.label22.Size = new Size(48, 13);
            this.label22.Text = "الـقـسـم";
            this.label22.TabIndex = 64;
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(10, 21);
            this.sdepartid.Visible = false;
            this.sdepartid.TabIndex = 65;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new Size(10, 21);
            this.sgroupid.Visible = false;
            this.sgroupid.TabIndex = 66;
            this.sgroupid.SelectedIndexChanged += new EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = RightToLeft.Yes;
            this.sdepart.Size = new Size(173, 21);
            this.sdepart.TabIndex = 67;
            this.sdepart.SelectedIndexChanged += new EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = RightToLeft.Yes;
            this.sgroup.Size = new Size(174, 21);
            this.sgroup.TabIndex = 68;
            this.sgroup.SelectedIndexChanged += new EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(180, 33);
            this.label23.Name = "label23";
            this.label23.Size = new Size(52, 13);
            this.label23.Text = "المجموعة";
            this.label23.TabIndex = 69;
            // 
            // search_panel
            // 
            this.search_panel.Controls.Add(this.label24);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.search_panel.BackColor = Color.Transparent;
            this.search_panel.Location = new Point(1006, 40);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new Size(234, 27);
            this.search_panel.TabIndex = 70;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(195, 6);
            this.label24.Name = "label24";
            this.label24.Size = new Size(27, 13);
            this.label24.Text = "بحث";
            this.label24.TabIndex = 71;
            // 
            // searchitems
            // 
            this.searchitems.Location = new Point(6, 3);
            this.searchitems.Name = "searchitems";
            this.searchitems.ForeColor = Color.Black;
            this.searchitems.TextAlign = HorizontalAlignment.Center;
            this.searchitems.Size = new Size(174, 20);
            this.searchitems.TabIndex = 72;
            this.searchitems.TextChanged += new EventHandler(this.searchitems_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.unitid);
            this.panel4.Controls.Add(this.unitname);
            this.panel4.Controls.Add(this.unit_label);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.savecompontent);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.sum);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.itemslist);
            this.panel4.Controls.Add(this.quantitytxt);
            this.panel4.Controls.Add(this.price);
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel4.BackColor = Color.Transparent;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Location = new Point(488, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(760, 34);
            this.panel4.TabIndex = 73;
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new Point(328, 7);
            this.unitid.Name = "unitid";
            this.unitid.Size = new Size(10, 21);
            this.unitid.Visible = false;
            this.unitid.TabIndex = 74;
            this.unitid.SelectedIndexChanged += new EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new Point(277, 5);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = RightToLeft.Yes;
            this.unitname.Size = new Size(90, 21);
            this.unitname.TabIndex = 75;
            this.unitname.SelectedIndexChanged += new EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.Location = new Point(365, 9);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new Size(36, 13);
            this.unit_label.Text = "الوحدة";
            this.unit_label.TabIndex = 76;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(469, 10);
            this.label31.Name = "label31";
            this.label31.Size = new Size(36, 13);
            this.label31.Text = "الكمية";
            this.label31.TabIndex = 77;
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.savecompontent.RightToLeft = RightToLeft.No;
            this.savecompontent.Location = new Point(5, 2);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new Size(45, 25);
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.TabIndex = 78;
            this.savecompontent.Click += new EventHandler(this.savecompontent_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(712, 10);
            this.label30.Name = "label30";
            this.label30.Size = new Size(36, 13);
            this.label30.Text = "الصنف";
            this.label30.TabIndex = 79;
            // 
            // sum
            // 
            this.sum.Location = new Point(56, 5);
            this.sum.Name = "sum";
            this.sum.Enabled = false;
            this.sum.TextAlign = HorizontalAlignment.Center;
            this.sum.Size = new Size(63, 20);
            this.sum.TabIndex = 80;
            this.sum.TextChanged += new EventHandler(this.sum_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(242, 10);
            this.label34.Name = "label34";
            this.label34.Size = new Size(29, 13);
            this.label34.Text = "سعر";
            this.label34.TabIndex = 81;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(124, 9);
            this.label32.Name = "label32";
            this.label32.Size = new Size(48, 13);
            this.label32.Text = "الاجمالى";
            this.label32.TabIndex = 82;
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new Point(514, 6);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Size = new Size(194, 21);
            this.itemslist.TabIndex = 83;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new Point(406, 6);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.TextAlign = HorizontalAlignment.Center;
            this.quantitytxt.Size = new Size(59, 20);
            this.quantitytxt.TabIndex = 84;
            this.quantitytxt.TextChanged += new EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // price
            // 
            this.price.Location = new Point(177, 6);
            this.price.Name = "price";
            this.price.Enabled = false;
            this.price.TextAlign = HorizontalAlignment.Center;
            this.price.Size = new Size(61, 20);
            this.price.TabIndex = 85;
            this.price.TextChanged += new EventHandler(this.price_TextChanged);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.Bill_Items_GV.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Bill_Items_GV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col_,
            this.price_col,
            this.sum_col,
            this.netprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new Point(563, 110);
            this.Bill_Items_GV.Size = new Size(679, 253);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.TabIndex = 86;
            this.Bill_Items_GV.CellClick += new DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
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
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 180;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col_
            // 
            this.unit_col_.HeaderText = "الـوحــدة";
            this.unit_col_.Name = "unit_col_";
            this.unit_col_.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "sumi";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.first_total);
            this.panel_total_account.Controls.Add(this.label35);
            this.panel_total_account.Controls.Add(this.servicecost);
            this.panel_total_account.Controls.Add(this.label33);
            this.panel_total_account.Controls.Add(this.label25);
            this.panel_total_account.Controls.Add(this.bill_add_prcnt);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label26);
            this.panel_total_account.Controls.Add(this.bill_discountprcnt);
            this.panel_total_account.Controls.Add(this.tosub);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label28);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label29);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel_total_account.BackColor = Color.Transparent;
            this.panel_total_account.BorderStyle = BorderStyle.Fixed3D;
            this.panel_total_account.Location = new Point(348, 113);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new Size(209, 163);
            this.panel_total_account.TabIndex = 87;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(129, 8);
            this.label36.Name = "label36";
            this.label36.Size = new Size(73, 13);
            this.label36.Text = "اجمالى القيمة";
            this.label36.TabIndex = 88;
            // 
            // first_total
            // 
            this.first_total.Location = new Point(27, 4);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.TextAlign = HorizontalAlignment.Center;
            this.first_total.Size = new Size(94, 20);
            this.first_total.TabIndex = 89;
            this.first_total.TextChanged += new EventHandler(this.first_total_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(127, 33);
            this.label35.Name = "label35";
            this.label35.Size = new Size(75, 13);
            this.label35.Text = "خدمة الديلفرى";
            this.label35.TabIndex = 90;
            // 
            // servicecost
            // 
            this.servicecost.Location = new Point(29, 30);
            this.servicecost.Name = "servicecost";
            this.servicecost.TextAlign = HorizontalAlignment.Center;
            this.servicecost.Size = new Size(94, 20);
            this.servicecost.TabIndex = 91;
            this.servicecost.TextChanged += new EventHandler(this.servicecost_TextChanged);
            this.servicecost.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(167, 109);
            this.label33.Name = "label33";
            this.label33.Size = new Size(33, 13);
            this.label33.Text = "اضافة";
            this.label33.TabIndex = 92;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label25.Location = new Point(3, 110);
            this.label25.Name = "label25";
            this.label25.Size = new Size(21, 14);
            this.label25.Text = "%";
            this.label25.TabIndex = 93;
            // 
            // bill_add_prcnt
            // 
            this.bill_add_prcnt.Location = new Point(29, 107);
            this.bill_add_prcnt.Name = "bill_add_prcnt";
            this.bill_add_prcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_add_prcnt.Size = new Size(50, 20);
            this.bill_add_prcnt.TabIndex = 94;
            this.bill_add_prcnt.TextChanged += new EventHandler(this.bill_add_prcnt_TextChanged);
            this.bill_add_prcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // adds
            // 
            this.adds.Location = new Point(81, 107);
            this.adds.Name = "adds";
            this.adds.TextAlign = HorizontalAlignment.Center;
            this.adds.Size = new Size(80, 20);
            this.adds.TabIndex = 95;
            this.adds.TextChanged += new EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label26.Location = new Point(3, 85);
            this.label26.Name = "label26";
            this.label26.Size = new Size(21, 14);
            this.label26.Text = "%";
            this.label26.TabIndex = 96;
            // 
            // bill_discountprcnt
            // 
            this.bill_discountprcnt.Location = new Point(29, 82);
            this.bill_discountprcnt.Name = "bill_discountprcnt";
            this.bill_discountprcnt.Enabled = false;
            this.bill_discountprcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_discountprcnt.Size = new Size(50, 20);
            this.bill_discountprcnt.TabIndex = 97;
            this.bill_discountprcnt.TextChanged += new EventHandler(this.bill_discountprcnt_TextChanged);
            this.bill_discountprcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // tosub
            // 
            this.tosub.AutoSize = true;
            this.tosub.Location = new Point(160, 84);
            this.tosub.Name = "tosub";
            this.tosub.RightToLeft = RightToLeft.Yes;
            this.tosub.Size = new Size(46, 17);
            this.tosub.Text = "خصم";
            this.tosub.UseVisualStyleBackColor = true;
            this.tosub.TabIndex = 98;
            this.tosub.CheckedChanged += new EventHandler(this.tosub_CheckedChanged);
            // 
            // substracted
            // 
            this.substracted.Location = new Point(81, 82);
            this.substracted.Name = "substracted";
            this.substracted.Enabled = false;
            this.substracted.TextAlign = HorizontalAlignment.Center;
            this.substracted.Size = new Size(80, 20);
            this.substracted.TabIndex = 99;
            this.substracted.TextChanged += new EventHandler(this.substracted_TextChanged);
            this.substracted.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(124, 134);
            this.label28.Name = "label28";
            this.label28.Size = new Size(70, 13);
            this.label28.Text = "صافى الفاتورة";
            this.label28.TabIndex = 100;
            // 
            // end_sum
            // 
            this.end_sum.Location = new Point(27, 131);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.TextAlign = HorizontalAlignment.Center;
            this.end_sum.Size = new Size(91, 20);
            this.end_sum.TabIndex = 101;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(126, 59);
            this.label29.Name = "label29";
            this.label29.Size = new Size(48, 13);
            this.label29.Text = "الاجمالى";
            this.label29.TabIndex = 102;
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new Point(29, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.TextAlign = HorizontalAlignment.Center;
            this.bill_sum.Size = new Size(94, 20);
            this.bill_sum.TabIndex = 103;
            this.bill_sum.TextChanged += new EventHandler(this.bill_sum_TextChanged);
            // 
            // label62
            // 
            this.label62.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.BackColor = Color.Transparent;
            this.label62.Location = new Point(1070, 372);
            this.label62.Name = "label62";
            this.label62.Size = new Size(48, 13);
            this.label62.Text = "ملاحظات";
            this.label62.TabIndex = 104;
            // 
            // check_note
            // 
            this.check_note.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.check_note.Location = new Point(563, 369);
            this.check_note.Name = "check_note";
            this.check_note.MaxLength = 798;
            this.check_note.Multiline = true;
            this.check_note.Size = new Size(501, 40);
            this.check_note.TextAlign = HorizontalAlignment.Center;
            this.check_note.TabIndex = 105;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Location = new Point(1179, 377);
            this.label21.Name = "label21";
            this.label21.Size = new Size(64, 13);
            this.label21.Text = "عدد الاصناف";
            this.label21.TabIndex = 106;
            // 
            // items_count
            // 
            this.items_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.items_count.AutoSize = true;
            this.items_count.BackColor = Color.Transparent;
            this.items_count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count.Location = new Point(1157, 377);
            this.items_count.Name = "items_count";
            this.items_count.Size = new Size(14, 13);
            this.items_count.Text = "0";
            this.items_count.TabIndex = 107;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.getCustorders);
            this.tabPage2.Controls.Add(this.showCustallorders);
            this.tabPage2.Controls.Add(this.orders_GV);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.showed_order);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.preSequence);
            this.tabPage2.Controls.Add(this.Showed_sequenceid);
            this.tabPage2.Controls.Add(this.nextSequence);
            this.tabPage2.Controls.Add(this.tabControl1);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1272, 426);
            this.tabPage2.Text = "     اوردرات العميل     ";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.TabIndex = 108;
            // 
            // getCustorders
            // 
            this.getCustorders.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.getCustorders.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.getCustorders.Location = new Point(1092, 8);
            this.getCustorders.Name = "getCustorders";
            this.getCustorders.Size = new Size(150, 28);
            this.getCustorders.Text = "الاوردرات الجارية";
            this.getCustorders.UseVisualStyleBackColor = true;
            this.getCustorders.TabIndex = 109;
            this.getCustorders.Click += new EventHandler(this.getCustorders_Click);
            // 
            // showCustallorders
            // 
            this.showCustallorders.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.showCustallorders.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.showCustallorders.Location = new Point(936, 8);
            this.showCustallorders.Name = "showCustallorders";
            this.showCustallorders.Size = new Size(150, 28);
            this.showCustallorders.Text = "كل اوردرات العميل";
            this.showCustallorders.UseVisualStyleBackColor = true;
            this.showCustallorders.TabIndex = 110;
            this.showCustallorders.Click += new EventHandler(this.showCustallorders_Click);
            // 
            // orders_GV
            // 
            this.orders_GV.AllowUserToAddRows = false;
            this.orders_GV.AllowUserToDeleteRows = false;
            this.orders_GV.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.orders_GV.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.orders_GV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.orders_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.orders_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.orderid_col,
            this.Column24,
            this.time_Col,
            this.orderdate_col,
            this.Column17,
            this.area_col,
            this.Column19,
            this.servicecost_col,
            this.Column21,
            this.Column22,
            this.Column23,
            this.show_order_col,
            this.edit_order_col});
            this.orders_GV.Location = new Point(6, 42);
            this.orders_GV.Size = new Size(1260, 165);
            this.orders_GV.MultiSelect = false;
            this.orders_GV.Name = "orders_GV";
            this.orders_GV.ReadOnly = true;
            this.orders_GV.RightToLeft = RightToLeft.Yes;
            this.orders_GV.RowHeadersWidth = 5;
            this.orders_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.orders_GV.TabIndex = 111;
            this.orders_GV.CellClick += new DataGridViewCellEventHandler(this.orders_CellClick);
            this.orders_GV.DataError += new DataGridViewDataErrorEventHandler(this.orders_GV_DataError);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "OrderID";
            this.orderid_col.HeaderText = "رقم الاوردر";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            this.orderid_col.Width = 80;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "statusname";
            this.Column24.HeaderText = "الحالة";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 100;
            // 
            // time_Col
            // 
            this.time_Col.DataPropertyName = "Ordertime";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "T";
            dataGridViewCellStyle3.NullValue = null;
            this.time_Col.DefaultCellStyle = dataGridViewCellStyle3;
            this.time_Col.HeaderText = "الوقت";
            this.time_Col.Name = "time_Col";
            this.time_Col.ReadOnly = true;
            this.time_Col.Width = 80;
            // 
            // orderdate_col
            // 
            this.orderdate_col.DataPropertyName = "Orderdate";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy/MM/dd";
            dataGridViewCellStyle4.NullValue = null;
            this.orderdate_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.orderdate_col.HeaderText = "التاريخ";
            this.orderdate_col.Name = "orderdate_col";
            this.orderdate_col.ReadOnly = true;
            this.orderdate_col.Width = 85;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "ordertype";
            this.Column17.HeaderText = "نوع الاوردر";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 80;
            // 
            // area_col
            // 
            this.area_col.DataPropertyName = "areaname";
            this.area_col.HeaderText = "المنطقة";
            this.area_col.Name = "area_col";
            this.area_col.ReadOnly = true;
            this.area_col.Width = 120;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "cost";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = ".00";
            dataGridViewCellStyle5.NullValue = null;
            this.Column19.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column19.HeaderText = "القيمة";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 70;
            // 
            // servicecost_col
            // 
            this.servicecost_col.DataPropertyName = "servicecost";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = ".00";
            dataGridViewCellStyle6.NullValue = null;
            this.servicecost_col.DefaultCellStyle = dataGridViewCellStyle6;
            this.servicecost_col.HeaderText = "خدمة";
            this.servicecost_col.Name = "servicecost_col";
            this.servicecost_col.ReadOnly = true;
            this.servicecost_col.Width = 70;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "added";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = ".00";
            dataGridViewCellStyle7.NullValue = null;
            this.Column21.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column21.HeaderText = "اضافة";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 70;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "substracted";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = ".00";
            dataGridViewCellStyle8.NullValue = null;
            this.Column22.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column22.HeaderText = "خصم";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 70;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "debit";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = ".00";
            dataGridViewCellStyle9.NullValue = null;
            this.Column23.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column23.HeaderText = "الاجمالى";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 70;
            // 
            // show_order_col
            // 
            this.show_order_col.HeaderText = "";
            this.show_order_col.Name = "show_order_col";
            this.show_order_col.ReadOnly = true;
            this.show_order_col.Text = "عرض الاوردر";
            this.show_order_col.UseColumnTextForButtonValue = true;
            this.show_order_col.Width = 90;
            // 
            // edit_order_col
            // 
            this.edit_order_col.HeaderText = "";
            this.edit_order_col.Name = "edit_order_col";
            this.edit_order_col.ReadOnly = true;
            this.edit_order_col.Text = "تعديل الاوردر";
            this.edit_order_col.UseColumnTextForButtonValue = true;
            this.edit_order_col.Width = 90;
            // 
            // label65
            // 
            this.label65.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label65.AutoSize = true;
            this.label65.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label65.Location = new Point(1150, 218);
            this.label65.Name = "label65";
            this.label65.Size = new Size(92, 14);
            this.label65.Text = "الاوردر المعروض";
            this.label65.TabIndex = 112;
            // 
            // showed_order
            // 
            this.showed_order.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.showed_order.AutoSize = true;
            this.showed_order.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.showed_order.ForeColor = Color.Red;
            this.showed_order.Location = new Point(1080, 218);
            this.showed_order.Name = "showed_order";
            this.showed_order.Size = new Size(0, 14);
            this.showed_order.TabIndex = 113;
            // 
            // label61
            // 
            this.label61.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label61.AutoSize = true;
            this.label61.Location = new Point(985, 219);
            this.label61.Name = "label61";
            this.label61.Size = new Size(64, 13);
            this.label61.Text = "رقم التعديل";
            this.label61.TabIndex = 114;
            // 
            // preSequence
            // 
            this.preSequence.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.preSequence.Enabled = false;
            this.preSequence.Location = new Point(900, 213);
            this.preSequence.Name = "preSequence";
            this.preSequence.Size = new Size(75, 25);
            this.preSequence.Text = "السابق";
            this.preSequence.UseVisualStyleBackColor = true;
            this.preSequence.TabIndex = 115;
            this.preSequence.Click += new EventHandler(this.preSequence_Click);
            // 
            // Showed_sequenceid
            // 
            this.Showed_sequenceid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Showed_sequenceid.AutoSize = true;
            this.Showed_sequenceid.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.Showed_sequenceid.Location = new Point(876, 218);
            this.Showed_sequenceid.Name = "Showed_sequenceid";
            this.Showed_sequenceid.Size = new Size(14, 14);
            this.Showed_sequenceid.Text = "0";
            this.Showed_sequenceid.TabIndex = 116;
            // 
            // nextSequence
            // 
            this.nextSequence.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nextSequence.Enabled = false;
            this.nextSequence.Location = new Point(790, 213);
            this.nextSequence.Name = "nextSequence";
            this.nextSequence.Size = new Size(75, 25);
            this.nextSequence.Text = "التالى";
            this.nextSequence.UseVisualStyleBackColor = true;
            this.nextSequence.TabIndex = 117;
            this.nextSequence.Click += new EventHandler(this.nextSequence_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Location = new Point(6, 244);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1260, 176);
            this.tabControl1.TabIndex = 118;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridView1);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(1252, 150);
            this.tabPage6.Text = "  اصناف الاوردر  ";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.TabIndex = 119;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.log_times);
            this.tabPage7.Location = new Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(1252, 150);
            this.tabPage7.Text = "  سجل الاوردر  ";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.TabIndex = 120;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label66);
            this.tabPage9.Controls.Add(this.note_on_order);
            this.tabPage9.Controls.Add(this.sendNotrOnOrder);
            this.tabPage9.Controls.Add(this.finish_order);
            this.tabPage9.Location = new Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new Padding(3);
            this.tabPage9.Size = new Size(1252, 150);
            this.tabPage9.Text = "  طلب على الاوردر  ";
            this.tabPage9.UseVisualStyleBackColor = true;
            this.tabPage9.TabIndex = 121;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.compoundid_col,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.unit_col,
            this.dataGridViewTextBoxColumn4,
            this.discount_col,
            this.dataGridViewTextBoxColumn5,
            this.stock_col,
            this.stockid_col,
            this.dataGridViewTextBoxColumn6,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.newly_added,
            this.unitnetprice,
            this.itemcode,
            this.dataGridViewButtonColumn1,
            this.dataGridViewButtonColumn2});
            this.dataGridView1.Location = new Point(3, 3);
            this.dataGridView1.Size = new Size(1246, 144);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 122;
            // 
            // compoundid_col
            // 
            this.compoundid_col.DataPropertyName = "compoundid";
            this.compoundid_col.HeaderText = "compoundid";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "unitid";
            this.dataGridViewTextBoxColumn1.HeaderText = "unitid";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "itemname";
            this.dataGridViewTextBoxColumn2.HeaderText = "اسم الصنف";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "quantity";
            this.dataGridViewTextBoxColumn3.HeaderText = "الكمية";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "price";
            this.dataGridViewTextBoxColumn4.HeaderText = "سعر الوحدة";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "sumi";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "0.00";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn5.HeaderText = "الاجمالى";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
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
            this.stockid_col.HeaderText = "stockid";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "netprice";
            this.dataGridViewTextBoxColumn6.HeaderText = "السعر الصافى";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Visible = false;
            // 
            // expirecode_col
            // 
            this.expirecode_col.DataPropertyName = "expirecode";
            this.expirecode_col.HeaderText = "expirecode";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // expiring_col
            // 
            this.expiring_col.HeaderText = "expiring";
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
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Text = "تعديل";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Visible = false;
            this.dataGridViewButtonColumn1.Width = 65;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.HeaderText = "";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Text = "حذف";
            this.dataGridViewButtonColumn2.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn2.Visible = false;
            this.dataGridViewButtonColumn2.Width = 65;
            // 
            // log_times
            // 
            this.log_times.AllowUserToAddRows = false;
            this.log_times.AllowUserToDeleteRows = false;
            this.log_times.Dock = DockStyle.Fill;
            this.log_times.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.log_times.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.log_times.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_times.Columns.AddRange(new DataGridViewColumn[] {
            this.note,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.stationname});
            this.log_times.Location = new Point(3, 3);
            this.log_times.Size = new Size(1246, 144);
            this.log_times.MultiSelect = false;
            this.log_times.Name = "log_times";
            this.log_times.ReadOnly = true;
            this.log_times.RightToLeft = RightToLeft.Yes;
            this.log_times.RowHeadersWidth = 5;
            this.log_times.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.log_times.TabIndex = 123;
            // 
            // note
            // 
            this.note.DataPropertyName = "notes";
            this.note.HeaderText = "الحركة";
            this.note.Name = "note";
            this.note.ReadOnly = true;
            this.note.Width = 200;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "OrderDate";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "yyyy/MM/dd";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn7.HeaderText = "التاريخ";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 85;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "OrderTime";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "T";
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn8.HeaderText = "الوقت";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "empname";
            this.dataGridViewTextBoxColumn9.HeaderText = "المستخدم";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 120;
            // 
            // stationname
            // 
            this.stationname.DataPropertyName = "stationname";
            this.stationname.HeaderText = "اسم الجهاز";
            this.stationname.Name = "stationname";
            this.stationname.ReadOnly = true;
            this.stationname.Width = 120;
            // 
            // label66
            // 
            this.label66.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label66.AutoSize = true;
            this.label66.Location = new Point(1200, 15);
            this.label66.Name = "label66";
            this.label66.Size = new Size(36, 13);
            this.label66.Text = "الطلب";
            this.label66.TabIndex = 124;
            // 
            // note_on_order
            // 
            this.note_on_order.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.note_on_order.Location = new Point(520, 12);
            this.note_on_order.Name = "note_on_order";
            this.note_on_order.MaxLength = 798;
            this.note_on_order.Multiline = true;
            this.note_on_order.Size = new Size(670, 70);
            this.note_on_order.TabIndex = 125;
            // 
            // sendNotrOnOrder
            // 
            this.sendNotrOnOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sendNotrOnOrder.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sendNotrOnOrder.Location = new Point(380, 12);
            this.sendNotrOnOrder.Name = "sendNotrOnOrder";
            this.sendNotrOnOrder.Size = new Size(130, 30);
            this.sendNotrOnOrder.Text = "ارسال الطلب";
            this.sendNotrOnOrder.UseVisualStyleBackColor = true;
            this.sendNotrOnOrder.TabIndex = 126;
            this.sendNotrOnOrder.Click += new EventHandler(this.sendNotrOnOrder_Click);
            // 
            // finish_order
            // 
            this.finish_order.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.finish_order.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.finish_order.Location = new Point(380, 52);
            this.finish_order.Name = "finish_order";
            this.finish_order.Size = new Size(130, 30);
            this.finish_order.Text = "استعجال الاوردر";
            this.finish_order.UseVisualStyleBackColor = true;
            this.finish_order.TabIndex = 127;
            this.finish_order.Click += new EventHandler(this.finish_order_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Controls.Add(this.suggest);
            this.tabPage3.Controls.Add(this.suggestid);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.suggestContent);
            this.tabPage3.Controls.Add(this.SuggestSend);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(1272, 426);
            this.tabPage3.Text = "     اقتراحات     ";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.TabIndex = 128;
            // 
            // label49
            // 
            this.label49.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label49.AutoSize = true;
            this.label49.Location = new Point(1170, 20);
            this.label49.Name = "label49";
            this.label49.Size = new Size(70, 13);
            this.label49.Text = "بند الاقتراح";
            this.label49.TabIndex = 129;
            // 
            // suggest
            // 
            this.suggest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.suggest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.suggest.FormattingEnabled = true;
            this.suggest.Location = new Point(880, 17);
            this.suggest.Name = "suggest";
            this.suggest.RightToLeft = RightToLeft.Yes;
            this.suggest.Size = new Size(280, 21);
            this.suggest.TabIndex = 130;
            this.suggest.SelectedIndexChanged += new EventHandler(this.suggest_SelectedIndexChanged);
            // 
            // suggestid
            // 
            this.suggestid.FormattingEnabled = true;
            this.suggestid.Location = new Point(885, 17);
            this.suggestid.Name = "suggestid";
            this.suggestid.Size = new Size(10, 21);
            this.suggestid.Visible = false;
            this.suggestid.TabIndex = 131;
            this.suggestid.SelectedIndexChanged += new EventHandler(this.suggestid_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new Point(1170, 52);
            this.label50.Name = "label50";
            this.label50.Size = new Size(46, 13);
            this.label50.Text = "المحتوى";
            this.label50.TabIndex = 132;
            // 
            // suggestContent
            // 
            this.suggestContent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.suggestContent.Location = new Point(600, 49);
            this.suggestContent.Name = "suggestContent";
            this.suggestContent.MaxLength = 798;
            this.suggestContent.Multiline = true;
            this.suggestContent.RightToLeft = RightToLeft.Yes;
            this.suggestContent.Size = new Size(560, 120);
            this.suggestContent.TabIndex = 133;
            // 
            // SuggestSend
            // 
            this.SuggestSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SuggestSend.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.SuggestSend.Location = new Point(600, 178);
            this.SuggestSend.Name = "SuggestSend";
            this.SuggestSend.Size = new Size(120, 32);
            this.SuggestSend.Text = "حـفـظ";
            this.SuggestSend.UseVisualStyleBackColor = true;
            this.SuggestSend.TabIndex = 134;
            this.SuggestSend.Click += new EventHandler(this.SuggestSend_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.complaiment);
            this.tabPage4.Controls.Add(this.complaimentid);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.complaintcontent);
            this.tabPage4.Controls.Add(this.sendComplaiment);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(1272, 426);
            this.tabPage4.Text = "     شكاوى     ";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.TabIndex = 135;
            // 
            // label52
            // 
            this.label52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new Point(1170, 20);
            this.label52.Name = "label52";
            this.label52.Size = new Size(70, 13);
            this.label52.Text = "بند الشكوى";
            this.label52.TabIndex = 136;
            // 
            // complaiment
            // 
            this.complaiment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.complaiment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.complaiment.FormattingEnabled = true;
            this.complaiment.Location = new Point(880, 17);
            this.complaiment.Name = "complaiment";
            this.complaiment.RightToLeft = RightToLeft.Yes;
            this.complaiment.Size = new Size(280, 21);
            this.complaiment.TabIndex = 137;
            this.complaiment.SelectedIndexChanged += new EventHandler(this.complaiment_SelectedIndexChanged);
            // 
            // complaimentid
            // 
            this.complaimentid.FormattingEnabled = true;
            this.complaimentid.Location = new Point(885, 17);
            this.complaimentid.Name = "complaimentid";
            this.complaimentid.Size = new Size(10, 21);
            this.complaimentid.Visible = false;
            this.complaimentid.TabIndex = 138;
            this.complaimentid.SelectedIndexChanged += new EventHandler(this.complaimentid_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label51.AutoSize = true;
            this.label51.Location = new Point(1170, 52);
            this.label51.Name = "label51";
            this.label51.Size = new Size(46, 13);
            this.label51.Text = "المحتوى";
            this.label51.TabIndex = 139;
            // 
            // complaintcontent
            // 
            this.complaintcontent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.complaintcontent.Location = new Point(600, 49);
            this.complaintcontent.Name = "complaintcontent";
            this.complaintcontent.MaxLength = 798;
            this.complaintcontent.Multiline = true;
            this.complaintcontent.RightToLeft = RightToLeft.Yes;
            this.complaintcontent.Size = new Size(560, 120);
            this.complaintcontent.TabIndex = 140;
            // 
            // sendComplaiment
            // 
            this.sendComplaiment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sendComplaiment.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sendComplaiment.Location = new Point(600, 178);
            this.sendComplaiment.Name = "sendComplaiment";
            this.sendComplaiment.Size = new Size(120, 32);
            this.sendComplaiment.Text = "حـفـظ";
            this.sendComplaiment.UseVisualStyleBackColor = true;
            this.sendComplaiment.TabIndex = 141;
            this.sendComplaiment.Click += new EventHandler(this.sendComplaiment_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label54);
            this.tabPage5.Controls.Add(this.noteitems);
            this.tabPage5.Controls.Add(this.noteitemid);
            this.tabPage5.Controls.Add(this.label53);
            this.tabPage5.Controls.Add(this.note_content);
            this.tabPage5.Controls.Add(this.sendnote);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(1272, 426);
            this.tabPage5.Text = "     ملاحظات     ";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.TabIndex = 142;
            // 
            // label54
            // 
            this.label54.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label54.AutoSize = true;
            this.label54.Location = new Point(1170, 20);
            this.label54.Name = "label54";
            this.label54.Size = new Size(70, 13);
            this.label54.Text = "بند الملاحظة";
            this.label54.TabIndex = 143;
            // 
            // noteitems
            // 
            this.noteitems.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.noteitems.DropDownStyle = ComboBoxStyle.DropDownList;
            this.noteitems.FormattingEnabled = true;
            this.noteitems.Location = new Point(880, 17);
            this.noteitems.Name = "noteitems";
            this.noteitems.RightToLeft = RightToLeft.Yes;
            this.noteitems.Size = new Size(280, 21);
            this.noteitems.TabIndex = 144;
            this.noteitems.SelectedIndexChanged += new EventHandler(this.noteitems_SelectedIndexChanged);
            // 
            // noteitemid
            // 
            this.noteitemid.FormattingEnabled = true;
            this.noteitemid.Location = new Point(885, 17);
            this.noteitemid.Name = "noteitemid";
            this.noteitemid.Size = new Size(10, 21);
            this.noteitemid.Visible = false;
            this.noteitemid.TabIndex = 145;
            this.noteitemid.SelectedIndexChanged += new EventHandler(this.noteitemid_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label53.AutoSize = true;
            this.label53.Location = new Point(1170, 52);
            this.label53.Name = "label53";
            this.label53.Size = new Size(46, 13);
            this.label53.Text = "المحتوى";
            this.label53.TabIndex = 146;
            // 
            // note_content
            // 
            this.note_content.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.note_content.Location = new Point(600, 49);
            this.note_content.Name = "note_content";
            this.note_content.MaxLength = 798;
            this.note_content.Multiline = true;
            this.note_content.RightToLeft = RightToLeft.Yes;
            this.note_content.Size = new Size(560, 120);
            this.note_content.TabIndex = 147;
            // 
            // sendnote
            // 
            this.sendnote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sendnote.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sendnote.Location = new Point(600, 178);
            this.sendnote.Name = "sendnote";
            this.sendnote.Size = new Size(120, 32);
            this.sendnote.Text = "حـفـظ";
            this.sendnote.UseVisualStyleBackColor = true;
            this.sendnote.TabIndex = 148;
            this.sendnote.Click += new EventHandler(this.sendnote_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.show_call_record);
            this.tabPage8.Controls.Add(this.supp_acc_GV);
            this.tabPage8.Location = new Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new Size(1272, 426);
            this.tabPage8.Text = "     سجل خدمة العميل     ";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.TabIndex = 149;
            // 
            // show_call_record
            // 
            this.show_call_record.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.show_call_record.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.show_call_record.Location = new Point(1092, 8);
            this.show_call_record.Name = "show_call_record";
            this.show_call_record.Size = new Size(150, 28);
            this.show_call_record.Text = "عرض سجل العميل";
            this.show_call_record.UseVisualStyleBackColor = true;
            this.show_call_record.TabIndex = 150;
            this.show_call_record.Click += new EventHandler(this.show_call_record_Click);
            // 
            // supp_acc_GV
            // 
            this.supp_acc_GV.AllowUserToAddRows = false;
            this.supp_acc_GV.AllowUserToDeleteRows = false;
            this.supp_acc_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.supp_acc_GV.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.supp_acc_GV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.supp_acc_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.supp_acc_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.processno,
            this.pdate,
            this.cust_col,
            this.item,
            this.content});
            this.supp_acc_GV.Location = new Point(6, 42);
            this.supp_acc_GV.Size = new Size(1260, 378);
            this.supp_acc_GV.MultiSelect = false;
            this.supp_acc_GV.Name = "supp_acc_GV";
            this.supp_acc_GV.ReadOnly = true;
            this.supp_acc_GV.RightToLeft = RightToLeft.Yes;
            this.supp_acc_GV.RowHeadersWidth = 5;
            this.supp_acc_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.supp_acc_GV.TabIndex = 151;
            // 
            // processno
            // 
            this.processno.DataPropertyName = "recordno";
            this.processno.HeaderText = "رقم";
            this.processno.Name = "processno";
            this.processno.ReadOnly = true;
            this.processno.Width = 60;
            // 
            // pdate
            // 
            this.pdate.DataPropertyName = "pdate";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "yyyy/MM/dd HH:mm";
            dataGridViewCellStyle16.NullValue = null;
            this.pdate.DefaultCellStyle = dataGridViewCellStyle16;
            this.pdate.HeaderText = "التاريخ";
            this.pdate.Name = "pdate";
            this.pdate.ReadOnly = true;
            this.pdate.Width = 130;
            // 
            // cust_col
            // 
            this.cust_col.DataPropertyName = "Servicename";
            this.cust_col.HeaderText = "الخدمة";
            this.cust_col.Name = "cust_col";
            this.cust_col.ReadOnly = true;
            this.cust_col.Width = 110;
            // 
            // item
            // 
            this.item.DataPropertyName = "serviceitem";
            this.item.HeaderText = "البند";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.Width = 160;
            // 
            // content
            // 
            this.content.DataPropertyName = "content";
            this.content.HeaderText = "المحتوى";
            this.content.Name = "content";
            this.content.ReadOnly = true;
            this.content.Width = 500;
            // 
            // sav
            // 
            this.sav.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sav.AutoSize = true;
            this.sav.BackColor = Color.Transparent;
            this.sav.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sav.Location = new Point(24, 665);
            this.sav.Name = "sav";
            this.sav.Size = new Size(21, 14);
            this.sav.Text = "F1";
            this.sav.TabIndex = 152;
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label38.Location = new Point(48, 665);
            this.label38.Name = "label38";
            this.label38.Size = new Size(85, 14);
            this.label38.Text = "بحث عن عميل";
            this.label38.TabIndex = 153;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label10.Location = new Point(153, 665);
            this.label10.Name = "label10";
            this.label10.Size = new Size(21, 14);
            this.label10.Text = "F2";
            this.label10.TabIndex = 154;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label9.Location = new Point(177, 665);
            this.label9.Name = "label9";
            this.label9.Size = new Size(69, 14);
            this.label9.Text = "عميل جديد";
            this.label9.TabIndex = 155;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label12.Location = new Point(260, 665);
            this.label12.Name = "label12";
            this.label12.Size = new Size(21, 14);
            this.label12.Text = "F3";
            this.label12.TabIndex = 156;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label11.Location = new Point(284, 665);
            this.label11.Name = "label11";
            this.label11.Size = new Size(71, 14);
            this.label11.Text = "عنوان جديد";
            this.label11.TabIndex = 157;
            // 
            // label57
            // 
            this.label57.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label57.AutoSize = true;
            this.label57.BackColor = Color.Transparent;
            this.label57.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label57.Location = new Point(366, 665);
            this.label57.Name = "label57";
            this.label57.Size = new Size(21, 14);
            this.label57.Text = "F4";
            this.label57.TabIndex = 158;
            // 
            // label56
            // 
            this.label56.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label56.Location = new Point(390, 665);
            this.label56.Name = "label56";
            this.label56.Size = new Size(117, 14);
            this.label56.Text = "تعديل بيانات العميل";
            this.label56.TabIndex = 159;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label8.Location = new Point(520, 665);
            this.label8.Name = "label8";
            this.label8.Size = new Size(21, 14);
            this.label8.Text = "F5";
            this.label8.TabIndex = 160;
            // 
            // label58
            // 
            this.label58.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label58.AutoSize = true;
            this.label58.BackColor = Color.Transparent;
            this.label58.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label58.Location = new Point(544, 665);
            this.label58.Name = "label58";
            this.label58.Size = new Size(70, 14);
            this.label58.Text = "مسح الشاشة";
            this.label58.TabIndex = 161;
            // 
            // label63
            // 
            this.label63.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label63.AutoSize = true;
            this.label63.BackColor = Color.Transparent;
            this.label63.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label63.Location = new Point(630, 665);
            this.label63.Name = "label63";
            this.label63.Size = new Size(21, 14);
            this.label63.Text = "F6";
            this.label63.TabIndex = 162;
            // 
            // label64
            // 
            this.label64.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label64.AutoSize = true;
            this.label64.BackColor = Color.Transparent;
            this.label64.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label64.Location = new Point(654, 665);
            this.label64.Name = "label64";
            this.label64.Size = new Size(85, 14);
            this.label64.Text = "آخر المكالمات";
            this.label64.TabIndex = 163;
            // 
            // label59
            // 
            this.label59.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label59.AutoSize = true;
            this.label59.BackColor = Color.Transparent;
            this.label59.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label59.Location = new Point(755, 665);
            this.label59.Name = "label59";
            this.label59.Size = new Size(21, 14);
            this.label59.Text = "F8";
            this.label59.TabIndex = 164;
            // 
            // label60
            // 
            this.label60.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label60.AutoSize = true;
            this.label60.BackColor = Color.Transparent;
            this.label60.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label60.Location = new Point(779, 665);
            this.label60.Name = "label60";
            this.label60.Size = new Size(35, 14);
            this.label60.Text = "خروج";
            this.label60.TabIndex = 165;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(10, 20);
            this.textBox1.Visible = false;
            this.textBox1.TabIndex = 166;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(10, 20);
            this.textBox2.Visible = false;
            this.textBox2.TabIndex = 167;
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(0, 0);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(10, 20);
            this.textBox3.Visible = false;
            this.textBox3.TabIndex = 168;
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(0, 0);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(10, 20);
            this.textBox4.Visible = false;
            this.textBox4.TabIndex = 169;
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(0, 0);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(10, 20);
            this.textBox5.Visible = false;
            this.textBox5.TabIndex = 170;
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(0, 0);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(10, 20);
            this.textBox6.Visible = false;
            this.textBox6.TabIndex = 171;
            // 
            // textBox7
            // 
            this.textBox7.Location = new Point(0, 0);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(10, 20);
            this.textBox7.Visible = false;
            this.textBox7.TabIndex = 172;
            // 
            // textBox8
            // 
            this.textBox8.Location = new Point(0, 0);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(10, 20);
            this.textBox8.Visible = false;
            this.textBox8.TabIndex = 173;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(10, 21);
            this.comboBox1.Visible = false;
            this.comboBox1.TabIndex = 174;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(0, 0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(10, 21);
            this.comboBox2.Visible = false;
            this.comboBox2.TabIndex = 175;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(0, 0);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(10, 21);
            this.comboBox3.Visible = false;
            this.comboBox3.TabIndex = 176;
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new Point(0, 0);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(10, 21);
            this.comboBox4.Visible = false;
            this.comboBox4.TabIndex = 177;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0, 13);
            this.label39.Visible = false;
            this.label39.TabIndex = 178;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(0, 0);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0, 13);
            this.label40.Visible = false;
            this.label40.TabIndex = 179;
            this.label40.Click += new EventHandler(this.label40_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(0, 0);
            this.label41.Name = "label41";
            this.label41.Size = new Size(0, 13);
            this.label41.Visible = false;
            this.label41.TabIndex = 180;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(0, 0);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0, 13);
            this.label42.Visible = false;
            this.label42.TabIndex = 181;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(0, 0);
            this.label43.Name = "label43";
            this.label43.Size = new Size(0, 13);
            this.label43.Visible = false;
            this.label43.TabIndex = 182;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(0, 0);
            this.label44.Name = "label44";
            this.label44.Size = new Size(0, 13);
            this.label44.Visible = false;
            this.label44.TabIndex = 183;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(0, 0);
            this.label45.Name = "label45";
            this.label45.Size = new Size(0, 13);
            this.label45.Visible = false;
            this.label45.TabIndex = 184;
            // 
            // calls
            // 
            this.calls.Enabled = true;
            this.calls.Interval = 1000;
            this.calls.Tick += new EventHandler(this.calls_Tick);
            // 
            // trunReserved
            // 
            this.trunReserved.Enabled = true;
            this.trunReserved.Interval = 60000;
            this.trunReserved.Tick += new EventHandler(this.trunReserved_Tick);
            // 
            // CallCenterScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1321, 690);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cust_panel);
            this.Controls.Add(this.tabsControl);
            this.Controls.Add(this.sav);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label45);
            this.KeyPreview = true;
            this.Name = "CallCenterScreen";
            this.ShowIcon = false;
            this.Text = "مركز الاتصالات";
            this.FormClosing += new FormClosingEventHandler(this.CallCenterScreen_FormClosing);
            this.Load += new EventHandler(this.CallCenterScreen_Load);
            this.Paint += new PaintEventHandler(this.CallCenterScreen_Paint);
            this.KeyDown += new KeyEventHandler(this.CallCenterScreen_KeyDown);
            this.Resize += new EventHandler(this.CallCenterScreen_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cust_panel.ResumeLayout(false);
            this.cust_panel.PerformLayout();
            this.tabsControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.reserving_panel.ResumeLayout(false);
            this.reserving_panel.PerformLayout();
            this.tables_reservation_panel.ResumeLayout(false);
            this.tables_reservation_panel.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orders_GV)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_times)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supp_acc_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
