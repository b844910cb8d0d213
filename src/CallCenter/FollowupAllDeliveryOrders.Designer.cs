using static Sales_Stocks.Versions;

namespace Sales_Stocks.CallCenter
{
    partial class FollowupAllDeliveryOrders
    {
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView ordersGV;
        private System.Windows.Forms.Label orders_Count_label;
        private System.Windows.Forms.Label orders_Count;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox order_no;
        private System.Windows.Forms.Panel panel_total_account;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox first_total;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox servicecost;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox adds;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox substracted;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox end_sum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox bill_sum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox custcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox addresscode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cust;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expirecode_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn expiring_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn newly_added;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitnetprice;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox orderstatusSelect;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button show_peroid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.Button show_status;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox bill_no;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button find_order;
        private System.Windows.Forms.TextBox order_no_txt;
        private System.Windows.Forms.ToolTip instricition;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox check_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn time_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn area_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicecost_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewButtonColumn show_order_col;
        private System.Windows.Forms.ComboBox orderStatusIDSelect;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.ordersGV = new System.Windows.Forms.DataGridView();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicecost_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_order_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.orders_Count_label = new System.Windows.Forms.Label();
            this.orders_Count = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.order_no = new System.Windows.Forms.TextBox();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.first_total = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.servicecost = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.adds = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.substracted = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.end_sum = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.bill_sum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.custcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.addresscode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cust = new System.Windows.Forms.TextBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.unitnetprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.orderstatusSelect = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.show_peroid = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.show_status = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.bill_no = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.find_order = new System.Windows.Forms.Button();
            this.order_no_txt = new System.Windows.Forms.TextBox();
            this.instricition = new System.Windows.Forms.ToolTip(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.check_note = new System.Windows.Forms.TextBox();
            this.orderStatusIDSelect = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGV)).BeginInit();
            this.panel_total_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(429, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(289, 43);
            this.title.TabIndex = 44;
            this.title.Text = "متابعة اوردرات العملاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ordersGV
            // 
            this.ordersGV.AllowUserToAddRows = false;
            this.ordersGV.AllowUserToDeleteRows = false;
            this.ordersGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ordersGV.ColumnHeadersHeight = 30;
            this.ordersGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ordersGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.billno_col,
            this.time_Col,
            this.Column17,
            this.custname_col,
            this.area_col,
            this.Column19,
            this.servicecost_col,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.show_order_col});
            this.ordersGV.Location = new System.Drawing.Point(29, 97);
            this.ordersGV.Name = "ordersGV";
            this.ordersGV.ReadOnly = true;
            this.ordersGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ordersGV.RowHeadersWidth = 5;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ordersGV.RowTemplate.DefaultCellStyle = dataGridViewCellStyle1;
            this.ordersGV.RowTemplate.Height = 60;
            this.ordersGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ordersGV.Size = new System.Drawing.Size(967, 215);
            this.ordersGV.TabIndex = 46;
            this.ordersGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_CellClick);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.HeaderText = "م الاوردر";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            this.orderid_col.Width = 90;
            // 
            // billno_col
            // 
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.HeaderText = "رقم الشيك";
            this.billno_col.Name = "billno_col";
            this.billno_col.ReadOnly = true;
            this.billno_col.Width = 90;
            // 
            // time_Col
            // 
            this.time_Col.DataPropertyName = "ordertime";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.time_Col.DefaultCellStyle = dataGridViewCellStyle2;
            this.time_Col.HeaderText = "وقت الطلب";
            this.time_Col.Name = "time_Col";
            this.time_Col.ReadOnly = true;
            this.time_Col.Width = 90;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "statusname";
            this.Column17.HeaderText = "حالة الاوردر";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.custname_col.DefaultCellStyle = dataGridViewCellStyle3;
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 180;
            // 
            // area_col
            // 
            this.area_col.DataPropertyName = "areaname";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.area_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.area_col.HeaderText = "الــعنــوان";
            this.area_col.Name = "area_col";
            this.area_col.ReadOnly = true;
            this.area_col.Width = 180;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "cost";
            dataGridViewCellStyle5.Format = ".00";
            this.Column19.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column19.HeaderText = "القيمة";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 70;
            // 
            // servicecost_col
            // 
            this.servicecost_col.DataPropertyName = "servicecost";
            dataGridViewCellStyle6.Format = ".00";
            this.servicecost_col.DefaultCellStyle = dataGridViewCellStyle6;
            this.servicecost_col.HeaderText = "خدمة";
            this.servicecost_col.Name = "servicecost_col";
            this.servicecost_col.ReadOnly = true;
            this.servicecost_col.Width = 70;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "added";
            dataGridViewCellStyle7.Format = ".00";
            this.Column21.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column21.HeaderText = "اضافة";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 70;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "substracted";
            dataGridViewCellStyle8.Format = ".00";
            this.Column22.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column22.HeaderText = "خصم";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 70;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "debit";
            dataGridViewCellStyle9.Format = ".00";
            this.Column23.DefaultCellStyle = dataGridViewCellStyle9;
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
            this.Column24.Visible = false;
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
            this.orders_Count_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_Count_label.AutoSize = true;
            this.orders_Count_label.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count_label.Location = new System.Drawing.Point(786, 322);
            this.orders_Count_label.Name = "orders_Count_label";
            this.orders_Count_label.Size = new System.Drawing.Size(77, 13);
            this.orders_Count_label.TabIndex = 150;
            this.orders_Count_label.Text = "عدد الاوردرات";
            // 
            // orders_Count
            // 
            this.orders_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_Count.AutoSize = true;
            this.orders_Count.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count.Location = new System.Drawing.Point(748, 322);
            this.orders_Count.Name = "orders_Count";
            this.orders_Count.Size = new System.Drawing.Size(21, 13);
            this.orders_Count.TabIndex = 151;
            this.orders_Count.Text = "00";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(884, 381);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "رقم الشيك";
            // 
            // order_no
            // 
            this.order_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.order_no.Location = new System.Drawing.Point(733, 349);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new System.Drawing.Size(140, 20);
            this.order_no.TabIndex = 89;
            this.order_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.panel_total_account.Location = new System.Drawing.Point(98, 322);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(185, 163);
            this.panel_total_account.TabIndex = 154;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(120, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "القيمة";
            // 
            // first_total
            // 
            this.first_total.Location = new System.Drawing.Point(4, 4);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.Size = new System.Drawing.Size(94, 20);
            this.first_total.TabIndex = 87;
            this.first_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(104, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 13);
            this.label35.TabIndex = 86;
            this.label35.Text = "خدمة الديلفرى";
            // 
            // servicecost
            // 
            this.servicecost.Location = new System.Drawing.Point(4, 30);
            this.servicecost.Name = "servicecost";
            this.servicecost.ReadOnly = true;
            this.servicecost.Size = new System.Drawing.Size(94, 20);
            this.servicecost.TabIndex = 85;
            this.servicecost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(118, 105);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 13);
            this.label33.TabIndex = 84;
            this.label33.Text = "اضافة";
            // 
            // adds
            // 
            this.adds.Location = new System.Drawing.Point(4, 105);
            this.adds.Name = "adds";
            this.adds.ReadOnly = true;
            this.adds.Size = new System.Drawing.Size(94, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(118, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 72;
            this.label27.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Location = new System.Drawing.Point(4, 79);
            this.substracted.Name = "substracted";
            this.substracted.ReadOnly = true;
            this.substracted.Size = new System.Drawing.Size(94, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(101, 134);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 13);
            this.label28.TabIndex = 70;
            this.label28.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new System.Drawing.Point(4, 131);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.Size = new System.Drawing.Size(94, 20);
            this.end_sum.TabIndex = 4;
            this.end_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(103, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new System.Drawing.Point(4, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new System.Drawing.Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(884, 418);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "كود العميل";
            // 
            // custcode
            // 
            this.custcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.custcode.Location = new System.Drawing.Point(733, 415);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new System.Drawing.Size(140, 20);
            this.custcode.TabIndex = 155;
            this.custcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(884, 451);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "كود العنوان";
            // 
            // addresscode
            // 
            this.addresscode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addresscode.Location = new System.Drawing.Point(733, 448);
            this.addresscode.Name = "addresscode";
            this.addresscode.ReadOnly = true;
            this.addresscode.Size = new System.Drawing.Size(140, 20);
            this.addresscode.TabIndex = 157;
            this.addresscode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(884, 484);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "اسم العميل";
            // 
            // cust
            // 
            this.cust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cust.Location = new System.Drawing.Point(733, 481);
            this.cust.Name = "cust";
            this.cust.ReadOnly = true;
            this.cust.Size = new System.Drawing.Size(140, 20);
            this.cust.TabIndex = 159;
            this.cust.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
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
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(289, 327);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(438, 250);
            this.Bill_Items_GV.TabIndex = 161;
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
            this.item_col.Width = 200;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle10;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 45;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle11;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle12;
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle13;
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
            dataGridViewCellStyle14.Format = "D";
            dataGridViewCellStyle14.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle14;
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
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(951, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 169;
            this.label5.Text = "الـفـــرع";
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(784, 68);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 168;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(774, 68);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(171, 21);
            this.branch.TabIndex = 167;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(703, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 172;
            this.label6.Text = "حالة الاوردر";
            // 
            // orderstatusSelect
            // 
            this.orderstatusSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.orderstatusSelect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.orderstatusSelect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.orderstatusSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orderstatusSelect.FormattingEnabled = true;
            this.orderstatusSelect.Location = new System.Drawing.Point(526, 68);
            this.orderstatusSelect.Name = "orderstatusSelect";
            this.orderstatusSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orderstatusSelect.Size = new System.Drawing.Size(171, 21);
            this.orderstatusSelect.TabIndex = 170;
            this.orderstatusSelect.SelectedIndexChanged += new System.EventHandler(this.orderstatusSelect_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.show_peroid);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.d1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.d2);
            this.panel2.Location = new System.Drawing.Point(20, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(447, 33);
            this.panel2.TabIndex = 173;
            this.panel2.Visible = false;
            // 
            // show_peroid
            // 
            this.show_peroid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_peroid.Location = new System.Drawing.Point(16, 4);
            this.show_peroid.Name = "show_peroid";
            this.show_peroid.Size = new System.Drawing.Size(53, 26);
            this.show_peroid.TabIndex = 60;
            this.show_peroid.Text = "<<<";
            this.show_peroid.UseVisualStyleBackColor = true;
            this.show_peroid.Click += new System.EventHandler(this.show_peroid_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(232, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 59;
            this.label7.Text = "إلـى";
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(268, 7);
            this.d1.Name = "d1";
            this.d1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d1.RightToLeftLayout = true;
            this.d1.Size = new System.Drawing.Size(151, 20);
            this.d1.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(419, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "مـن";
            // 
            // d2
            // 
            this.d2.Location = new System.Drawing.Point(75, 7);
            this.d2.Name = "d2";
            this.d2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d2.RightToLeftLayout = true;
            this.d2.Size = new System.Drawing.Size(150, 20);
            this.d2.TabIndex = 56;
            // 
            // show_status
            // 
            this.show_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_status.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_status.Location = new System.Drawing.Point(467, 65);
            this.show_status.Name = "show_status";
            this.show_status.Size = new System.Drawing.Size(53, 26);
            this.show_status.TabIndex = 174;
            this.show_status.Text = "<<<";
            this.show_status.UseVisualStyleBackColor = true;
            this.show_status.Click += new System.EventHandler(this.show_status_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(884, 349);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 176;
            this.label9.Text = "مسلسل الاوردر";
            // 
            // bill_no
            // 
            this.bill_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bill_no.Location = new System.Drawing.Point(733, 382);
            this.bill_no.Name = "bill_no";
            this.bill_no.ReadOnly = true;
            this.bill_no.Size = new System.Drawing.Size(140, 20);
            this.bill_no.TabIndex = 175;
            this.bill_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.find_order);
            this.panel1.Controls.Add(this.order_no_txt);
            this.panel1.Location = new System.Drawing.Point(743, 511);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 88);
            this.panel1.TabIndex = 177;
            // 
            // find_order
            // 
            this.find_order.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.find_order.Location = new System.Drawing.Point(3, 45);
            this.find_order.Name = "find_order";
            this.find_order.Size = new System.Drawing.Size(144, 38);
            this.find_order.TabIndex = 172;
            this.find_order.Text = "بحث ";
            this.find_order.UseVisualStyleBackColor = true;
            this.find_order.Click += new System.EventHandler(this.find_order_Click);
            // 
            // order_no_txt
            // 
            this.order_no_txt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.order_no_txt.Location = new System.Drawing.Point(3, 10);
            this.order_no_txt.Name = "order_no_txt";
            this.order_no_txt.Size = new System.Drawing.Size(144, 27);
            this.order_no_txt.TabIndex = 171;
            this.order_no_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.instricition.SetToolTip(this.order_no_txt, "ادخل مسلسل الاوردر");
            this.order_no_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.order_no_txt_KeyPress);
            // 
            // instricition
            // 
            this.instricition.AutoPopDelay = 3000;
            this.instricition.InitialDelay = 200;
            this.instricition.IsBalloon = true;
            this.instricition.ReshowDelay = 100;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(238, 494);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 13);
            this.label62.TabIndex = 179;
            this.label62.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.check_note.Location = new System.Drawing.Point(24, 508);
            this.check_note.MaxLength = 255;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.check_note.Size = new System.Drawing.Size(259, 69);
            this.check_note.TabIndex = 178;
            this.check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // orderStatusIDSelect
            // 
            this.orderStatusIDSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.orderStatusIDSelect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.orderStatusIDSelect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.orderStatusIDSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orderStatusIDSelect.FormattingEnabled = true;
            this.orderStatusIDSelect.Location = new System.Drawing.Point(544, 65);
            this.orderStatusIDSelect.Name = "orderStatusIDSelect";
            this.orderStatusIDSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orderStatusIDSelect.Size = new System.Drawing.Size(63, 21);
            this.orderStatusIDSelect.TabIndex = 180;
            this.orderStatusIDSelect.Visible = false;
            // 
            // FollowupAllDeliveryOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 605);
            this.Controls.Add(this.orderStatusIDSelect);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.check_note);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bill_no);
            this.Controls.Add(this.show_status);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.orderstatusSelect);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cust);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.addresscode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custcode);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.orders_Count);
            this.Controls.Add(this.orders_Count_label);
            this.Controls.Add(this.ordersGV);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "FollowupAllDeliveryOrders";
            this.Text = "متابعة اوردرات العملاء";
            this.Load += new System.EventHandler(this.ReceivingCallCenterOrders_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReceivingCallCenterOrders_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingCallCenterOrders_KeyDown);
            this.Resize += new System.EventHandler(this.ReceivingCallCenterOrders_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ordersGV)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
