/*
 * Windows Forms screen for reviewing and adjusting item unit prices. The user picks a branch and a
 * stock, or all stocks, then loads every item, one department, one group or a text search; each
 * load goes through Pricing.items_data into the grid. Each visible name combo is paired with a
 * hidden id combo, kept in step by index, and the loaders parse ids from the hidden ones. After
 * binding, price cells below a chosen threshold are painted red. A button column opens an item
 * editor for one unit, and a side panel previews or writes new minimum prices; both end by
 * repeating the last load recorded in BindMode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace Sales_Stocks
{
    /// <summary>
    /// Pricing form. The constructor hides columns for price kinds that are switched off, Load
    /// fills the lookup combos, and the button and text handlers rebind the grid.
    /// </summary>
    public class Items_Pricing : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView itemSuppsGV;
        /// <summary>
        /// gGroupID, gdepartid, stockid and branchid are hidden combos. Index for index, they hold
        /// the ids behind the names shown in gGroup, gdepart, stock and branch, and the query
        /// methods parse ids from their Text.
        /// </summary>
        private System.Windows.Forms.ComboBox gGroupID;
        private System.Windows.Forms.ComboBox gGroup;
        private System.Windows.Forms.ComboBox gdepartid;
        private System.Windows.Forms.ComboBox gdepart;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button show_group;
        private System.Windows.Forms.Button show_depart;
        private System.Windows.Forms.CheckBox allStocks;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.RadioButton all_items;
        private System.Windows.Forms.RadioButton cgroup;
        private System.Windows.Forms.RadioButton cDepart;
        private System.Windows.Forms.Button show_all;
        private System.Windows.Forms.TextBox searchitems;
        /// <summary>
        /// When checked, true is passed as the second argument of every items_data and
        /// set_itemsunits_minprice call; radioButton2 is the other choice in the same group box.
        /// </summary>
        private System.Windows.Forms.RadioButton netprice_Select;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn present;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn hprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn tprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn custprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn minprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn net_col;
        /// <summary>
        /// Button column whose clicks are handled in itemSuppsGV_CellClick; it reads the hidden
        /// ecode and unitid_col cells of the clicked row.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn editUnitPrice;
        /// <summary>
        /// Read by set_miniumPrice_Click: when checked, the amount in price is passed as a
        /// percentage flag, and a zero amount is rejected.
        /// </summary>
        private System.Windows.Forms.CheckBox changeByPercent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button set_miniumPrice;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// showNewMinium and editMinium pick the behaviour of set_miniumPrice: preview through
        /// items_data, or a confirmed write through set_itemsunits_minprice.
        /// </summary>
        private System.Windows.Forms.RadioButton showNewMinium;
        private System.Windows.Forms.RadioButton editMinium;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// radioButton4 and radioButton5 pick the threshold used by
        /// itemSuppsGV_DataBindingComplete: the net_col cost when radioButton4 is checked,
        /// otherwise the row's own minprice.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Each Get* loader writes this before binding, and ReBindData reads it to repeat the last
        /// load. It stays 0 until the first load, so a rebind before then does nothing.
        /// </summary>
        int BindMode = 0;    // search mode   1 ==> all items    2==>depart items    3==>GROUP ITEMS    4=SEARCH ITEMS   5==> return group


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every step below changes controls it
        /// creates.
        /// </summary>
        public Items_Pricing()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // With units switched off the unit name column is hidden; the hidden unitid_col is
            // still bound and still read on button clicks.
            if (Sale_Stock.NoUnits)
            {
                this.itemSuppsGV.Columns["unit"].Visible = false;
            }
            // A program version with no branches hides only the branch name combo and its label;
            // branchid is already hidden, and Load still fills and selects it.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                label3.Visible = false;
            }


            // Each price column stays visible if its own price kind is enabled, or if customer
            // price is set as a percentage of it. The percentage flags therefore also keep the
            // half-total and total columns visible.
            if (!Sale_Stock.Half_total_Price && !Sale_Stock.CustPrice_Half_Total_price_Precentage)
            {
                hprice.Visible = false;
            }
            if (!Sale_Stock.Total_Price && !Sale_Stock.CustPrice_Total_price_Precentage)
            {
                tprice.Visible = false;
            }
            if (!Sale_Stock.CustPrice
                && !Sale_Stock.CustPrice_Half_Total_price_Precentage && !Sale_Stock.CustPrice_Total_price_Precentage
                && !Sale_Stock.CustPrice_Partial_price_Precentage)
            {
                custprice.Visible = false;
            }

            if (!Sale_Stock.MiniumPrice)
            {
                minprice.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose(), not from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.itemSuppsGV = new System.Windows.Forms.DataGridView();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.present = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.net_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editUnitPrice = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.show_group = new System.Windows.Forms.Button();
            this.show_depart = new System.Windows.Forms.Button();
            this.allStocks = new System.Windows.Forms.CheckBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.show_all = new System.Windows.Forms.Button();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.netprice_Select = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.set_miniumPrice = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.changeByPercent = new System.Windows.Forms.CheckBox();
            this.price = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.showNewMinium = new System.Windows.Forms.RadioButton();
            this.editMinium = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(459, 11);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(287, 43);
            this.title.TabIndex = 112;
            this.title.Text = "تسعير وحدات الاصناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // itemSuppsGV
            // 
            this.itemSuppsGV.AllowUserToAddRows = false;
            this.itemSuppsGV.AllowUserToDeleteRows = false;
            this.itemSuppsGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemSuppsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemSuppsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ecode,
            this.unitid_col,
            this.ename,
            this.present,
            this.unit,
            this.netprice,
            this.hprice,
            this.tprice,
            this.custprice,
            this.minprice,
            this.net_col,
            this.editUnitPrice});
            this.itemSuppsGV.Location = new System.Drawing.Point(33, 128);
            this.itemSuppsGV.MultiSelect = false;
            this.itemSuppsGV.Name = "itemSuppsGV";
            this.itemSuppsGV.ReadOnly = true;
            this.itemSuppsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemSuppsGV.RowHeadersWidth = 25;
            this.itemSuppsGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.itemSuppsGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.itemSuppsGV.RowTemplate.Height = 35;
            this.itemSuppsGV.Size = new System.Drawing.Size(1154, 449);
            this.itemSuppsGV.TabIndex = 147;
            this.itemSuppsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemSuppsGV_CellClick);
            this.itemSuppsGV.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.itemSuppsGV_DataBindingComplete);
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "itemcode";
            this.ecode.HeaderText = "كود ";
            this.ecode.MinimumWidth = 20;
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            this.ecode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ecode.Visible = false;
            this.ecode.Width = 55;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "itemname";
            this.ename.HeaderText = "اسم الصنف ";
            this.ename.MinimumWidth = 80;
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 240;
            // 
            // present
            // 
            this.present.DataPropertyName = "pq";
            this.present.HeaderText = "الرصيد";
            this.present.Name = "present";
            this.present.ReadOnly = true;
            this.present.Width = 70;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unitname";
            this.unit.HeaderText = "الوحدة";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 80;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "price";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.netprice.DefaultCellStyle = dataGridViewCellStyle1;
            this.netprice.HeaderText = "سعر تجزئة";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Width = 70;
            // 
            // hprice
            // 
            this.hprice.DataPropertyName = "hprice";
            this.hprice.HeaderText = "سعر نصف جملة";
            this.hprice.Name = "hprice";
            this.hprice.ReadOnly = true;
            this.hprice.Width = 70;
            // 
            // tprice
            // 
            this.tprice.DataPropertyName = "tprice";
            this.tprice.HeaderText = "سعر جملة";
            this.tprice.Name = "tprice";
            this.tprice.ReadOnly = true;
            this.tprice.Width = 70;
            // 
            // custprice
            // 
            this.custprice.DataPropertyName = "custprice";
            this.custprice.HeaderText = "سعر جمهور";
            this.custprice.Name = "custprice";
            this.custprice.ReadOnly = true;
            this.custprice.Width = 70;
            // 
            // minprice
            // 
            this.minprice.DataPropertyName = "minprice";
            this.minprice.HeaderText = "أقل سعر بيع";
            this.minprice.Name = "minprice";
            this.minprice.ReadOnly = true;
            this.minprice.Width = 70;
            // 
            // net_col
            // 
            this.net_col.DataPropertyName = "net";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.net_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.net_col.HeaderText = "سعر التكلفة";
            this.net_col.Name = "net_col";
            this.net_col.ReadOnly = true;
            // 
            // editUnitPrice
            // 
            this.editUnitPrice.HeaderText = "";
            this.editUnitPrice.Name = "editUnitPrice";
            this.editUnitPrice.ReadOnly = true;
            this.editUnitPrice.Text = "تعديل سعر الوحدة";
            this.editUnitPrice.UseColumnTextForButtonValue = true;
            // 
            // gGroupID
            // 
            this.gGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(271, 39);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(209, 37);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(153, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // gdepartid
            // 
            this.gdepartid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(271, 9);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(208, 10);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(154, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(368, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 153;
            this.label18.Text = "الـقـسـم";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(368, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 152;
            this.label19.Text = "المجموعة";
            // 
            // show_group
            // 
            this.show_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.show_group.Location = new System.Drawing.Point(151, 36);
            this.show_group.Name = "show_group";
            this.show_group.Size = new System.Drawing.Size(49, 23);
            this.show_group.TabIndex = 154;
            this.show_group.Text = "<<<";
            this.show_group.UseVisualStyleBackColor = true;
            this.show_group.Click += new System.EventHandler(this.show_itms_Click);
            // 
            // show_depart
            // 
            this.show_depart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_depart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_depart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.show_depart.Location = new System.Drawing.Point(151, 10);
            this.show_depart.Name = "show_depart";
            this.show_depart.Size = new System.Drawing.Size(51, 23);
            this.show_depart.TabIndex = 155;
            this.show_depart.Text = "<<<";
            this.show_depart.UseVisualStyleBackColor = true;
            this.show_depart.Click += new System.EventHandler(this.button1_Click);
            // 
            // allStocks
            // 
            this.allStocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allStocks.AutoSize = true;
            this.allStocks.BackColor = System.Drawing.Color.Transparent;
            this.allStocks.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allStocks.Location = new System.Drawing.Point(873, 6);
            this.allStocks.Name = "allStocks";
            this.allStocks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allStocks.Size = new System.Drawing.Size(85, 17);
            this.allStocks.TabIndex = 159;
            this.allStocks.Text = "كل المخازن";
            this.allStocks.UseVisualStyleBackColor = false;
            this.allStocks.CheckedChanged += new System.EventHandler(this.allStocks_CheckedChanged);
            // 
            // stockid
            // 
            this.stockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(955, 30);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 157;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // stock
            // 
            this.stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(873, 29);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(152, 24);
            this.stock.TabIndex = 156;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stock_label
            // 
            this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(973, 6);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(41, 14);
            this.stock_label.TabIndex = 158;
            this.stock_label.Text = "المخزن";
            // 
            // all_items
            // 
            this.all_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Location = new System.Drawing.Point(524, 12);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(77, 17);
            this.all_items.TabIndex = 160;
            this.all_items.Text = "كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(423, 38);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(95, 17);
            this.cgroup.TabIndex = 161;
            this.cgroup.Text = "مجموعة محددة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // cDepart
            // 
            this.cDepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Checked = true;
            this.cDepart.Location = new System.Drawing.Point(524, 38);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(77, 17);
            this.cDepart.TabIndex = 162;
            this.cDepart.TabStop = true;
            this.cDepart.Text = "قسم محدد";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // show_all
            // 
            this.show_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_all.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_all.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.show_all.Location = new System.Drawing.Point(423, 12);
            this.show_all.Name = "show_all";
            this.show_all.Size = new System.Drawing.Size(84, 22);
            this.show_all.TabIndex = 163;
            this.show_all.Text = "<<<";
            this.show_all.UseVisualStyleBackColor = true;
            this.show_all.Click += new System.EventHandler(this.show_all_Click);
            // 
            // searchitems
            // 
            this.searchitems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchitems.ForeColor = System.Drawing.Color.Black;
            this.searchitems.Location = new System.Drawing.Point(4, 35);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(141, 20);
            this.searchitems.TabIndex = 164;
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new System.EventHandler(this.searchitems_Enter);
            // 
            // netprice_Select
            // 
            this.netprice_Select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.netprice_Select.AutoSize = true;
            this.netprice_Select.BackColor = System.Drawing.Color.Transparent;
            this.netprice_Select.Checked = true;
            this.netprice_Select.Location = new System.Drawing.Point(13, 16);
            this.netprice_Select.Name = "netprice_Select";
            this.netprice_Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.netprice_Select.Size = new System.Drawing.Size(119, 17);
            this.netprice_Select.TabIndex = 167;
            this.netprice_Select.TabStop = true;
            this.netprice_Select.Text = "متوسط سعر التكلفة";
            this.netprice_Select.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(8, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton2.Size = new System.Drawing.Size(124, 17);
            this.radioButton2.TabIndex = 168;
            this.radioButton2.Text = "أخر سعر شراء للصنف";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.netprice_Select);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new System.Drawing.Point(1047, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(138, 60);
            this.groupBox2.TabIndex = 167;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سعر التكلفة حسب";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.searchitems);
            this.groupBox3.Controls.Add(this.all_items);
            this.groupBox3.Controls.Add(this.cDepart);
            this.groupBox3.Controls.Add(this.cgroup);
            this.groupBox3.Controls.Add(this.show_all);
            this.groupBox3.Controls.Add(this.show_group);
            this.groupBox3.Controls.Add(this.gdepartid);
            this.groupBox3.Controls.Add(this.show_depart);
            this.groupBox3.Controls.Add(this.gGroupID);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.gdepart);
            this.groupBox3.Controls.Add(this.gGroup);
            this.groupBox3.Location = new System.Drawing.Point(307, 60);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(606, 61);
            this.groupBox3.TabIndex = 168;
            this.groupBox3.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(29, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 165;
            this.label1.Text = "بـحـث فى الاصناف";
            // 
            // set_miniumPrice
            // 
            this.set_miniumPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.set_miniumPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.set_miniumPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_miniumPrice.Location = new System.Drawing.Point(6, 36);
            this.set_miniumPrice.Name = "set_miniumPrice";
            this.set_miniumPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.set_miniumPrice.Size = new System.Drawing.Size(75, 24);
            this.set_miniumPrice.TabIndex = 169;
            this.set_miniumPrice.Text = "<<<";
            this.set_miniumPrice.UseVisualStyleBackColor = true;
            this.set_miniumPrice.Click += new System.EventHandler(this.set_miniumPrice_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(111, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 170;
            this.label2.Text = "أقل سعر بيع = سعر التكلفة  +";
            // 
            // changeByPercent
            // 
            this.changeByPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.changeByPercent.AutoSize = true;
            this.changeByPercent.BackColor = System.Drawing.Color.Transparent;
            this.changeByPercent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.changeByPercent.Location = new System.Drawing.Point(-1, 17);
            this.changeByPercent.Name = "changeByPercent";
            this.changeByPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.changeByPercent.Size = new System.Drawing.Size(39, 17);
            this.changeByPercent.TabIndex = 169;
            this.changeByPercent.Text = "%";
            this.changeByPercent.UseVisualStyleBackColor = false;
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(44, 14);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(61, 20);
            this.price.TabIndex = 171;
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.price_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.showNewMinium);
            this.groupBox1.Controls.Add(this.editMinium);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.price);
            this.groupBox1.Controls.Add(this.changeByPercent);
            this.groupBox1.Controls.Add(this.set_miniumPrice);
            this.groupBox1.Location = new System.Drawing.Point(35, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(266, 61);
            this.groupBox1.TabIndex = 169;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تعديل قيمة أقل سعر بيع";
            // 
            // showNewMinium
            // 
            this.showNewMinium.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showNewMinium.AutoSize = true;
            this.showNewMinium.BackColor = System.Drawing.Color.Transparent;
            this.showNewMinium.Checked = true;
            this.showNewMinium.Location = new System.Drawing.Point(181, 39);
            this.showNewMinium.Name = "showNewMinium";
            this.showNewMinium.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showNewMinium.Size = new System.Drawing.Size(72, 17);
            this.showNewMinium.TabIndex = 173;
            this.showNewMinium.TabStop = true;
            this.showNewMinium.Text = "عرض فقط";
            this.showNewMinium.UseVisualStyleBackColor = false;
            // 
            // editMinium
            // 
            this.editMinium.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editMinium.AutoSize = true;
            this.editMinium.BackColor = System.Drawing.Color.Transparent;
            this.editMinium.Location = new System.Drawing.Point(87, 39);
            this.editMinium.Name = "editMinium";
            this.editMinium.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editMinium.Size = new System.Drawing.Size(83, 17);
            this.editMinium.TabIndex = 172;
            this.editMinium.Text = "تعديل القيمة";
            this.editMinium.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.Controls.Add(this.radioButton5);
            this.groupBox4.Location = new System.Drawing.Point(917, 60);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(124, 60);
            this.groupBox4.TabIndex = 169;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تحديد الاسعار أصغر من";
            // 
            // radioButton4
            // 
            this.radioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(12, 17);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton4.Size = new System.Drawing.Size(82, 17);
            this.radioButton4.TabIndex = 167;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "سعر التكلفة";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton5
            // 
            this.radioButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5.Location = new System.Drawing.Point(13, 37);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton5.Size = new System.Drawing.Size(82, 17);
            this.radioButton5.TabIndex = 168;
            this.radioButton5.Text = "أقل سعر بيع";
            this.radioButton5.UseVisualStyleBackColor = false;
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(1117, 28);
            this.branchid.Name = "branchid";
            this.branchid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 171;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.Font = new System.Drawing.Font("Tahoma", 10F);
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(1035, 27);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(152, 24);
            this.branch.TabIndex = 170;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(1135, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 172;
            this.label3.Text = "الفرع";
            // 
            // Items_Pricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1223, 604);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.allStocks);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.itemSuppsGV);
            this.Controls.Add(this.title);
            this.Name = "Items_Pricing";
            this.Text = "تسعير وحدات الاصناف";
            this.Load += new System.EventHandler(this.Items_order_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Items_order_Paint);
            this.Resize += new System.EventHandler(this.Items_order_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Fills the department and branch combos. Assigning branchid.Text to the station's branch
        /// selects that entry, which fires branchid_SelectedIndexChanged and loads that branch's
        /// stocks.
        /// </summary>
        private void Items_order_Load(object sender, System.EventArgs e)
        {
            departs de = new departs();
            Department[] gData = de.GetAllDeparts();
            gdepart.Items.Clear(); gdepartid.Items.Clear();
            foreach (Department dep in gData)
            {
                gdepart.Items.Add(dep.departname);
                gdepartid.Items.Add(dep.departid);
            }

            // Branches are loaded after departments and before allStocks is checked. At that point
            // allStocks is still unchecked, so the branch handler preselects the station's default
            // stock.
            barnchs barnch_class = new barnchs();
            foreach (Branch branchh in barnch_class.GetAllBranchs())
            {
                branch.Items.Add(branchh.Branchtname);
                branchid.Items.Add(branchh.Branchid);
            }
            branchid.Text = Stationdata.BranchID.ToString();

            // Checking allStocks now disables the stock combo and clears the stock just
            // preselected, which also clears stockid through the paired handler. Checking
            // all_items switches the search panel to the show-all layout.
            allStocks.Checked = true;
            all_items.Checked = true;

            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Recentres the title horizontally. Invalidate repaints the whole form, because the
        /// background gradient is sized from ClientSize.
        /// </summary>
        private void Items_order_Resize(object sender, System.EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }
        /// <summary>
        /// Fills the client area with a vertical gradient from the bottom edge to the top, using
        /// the three report colours from Sale_Stock. Any drawing exception is swallowed, so a bad
        /// colour setting leaves the background unpainted rather than crashing the form.
        /// </summary>
        private void Items_order_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float LinearColorProbability = 0;
                float ColorSpeed = 0.0f;
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height),
                                                  new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();


                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // Blend positions are 0, LinearColorProbability and 1. With LinearColorProbability
                // at 0, the first two colours share the bottom edge and the gradient runs from the
                // second colour to the third.
                blend.Positions = new float[] { 0f, LinearColorProbability, 1.0f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                LinearColorProbability += ColorSpeed;
                if (LinearColorProbability > 1.0 || LinearColorProbability < 0.0)
                    ColorSpeed = -ColorSpeed;
            }
            catch
            {
            }

        }

        #region chage group id and text

        /// <summary>
        /// The name and id combos mirror each other by index. Setting an index it already has does
        /// not raise SelectedIndexChanged again, so the pair does not loop.
        /// </summary>
        private void gdepart_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;
        }

        /// <summary>
        /// Besides syncing the name combo, this reloads the group pair for the chosen department
        /// id. The group combos are cleared only when a department is selected, so deselecting
        /// leaves the old groups in place.
        /// </summary>
        private void gdepartid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1)
            {
                // int.Parse is used here, whereas the loaders use TryParse; the id combo is filled
                // only with departid values from GetAllDeparts.
                int sgid = int.Parse(gdepartid.Text.ToString());
                gGroup.Items.Clear(); gGroupID.Items.Clear();
                groups gTtype = new groups();
                group[] gData = gTtype.GetDepartAllGroups(sgid);
                foreach (group gp in gData)
                {
                    gGroup.Items.Add(gp.groupname);
                    gGroupID.Items.Add(gp.groupcode);
                }
            }
        }
        private void gGroupID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
        }

        private void gGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        #endregion

        /// <summary>
        /// Accepts digits and backspace (key char 8) and swallows every other key.
        /// </summary>
        private void peroid_count_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void without_supp_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Handler for the group arrow button. It needs a stock unless allStocks is checked, then a
        /// group; each failed check shows a message and returns without loading.
        /// </summary>
        private void show_itms_Click(object sender, System.EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                this.stock.Focus();
                return;
            }

            if (gGroupID.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مجموعة اولاً");
                return;
            }
            GetGroup();
        }
        /// <summary>
        /// Loads every item in the chosen group: department 0, the parsed group id, and stockID.
        /// stockID is 0 when stockid has no text, as after allStocks clears it. The two false flags
        /// and the 0 amount mean no minimum price adjustment is applied.
        /// </summary>
        private void GetGroup()
        {
            BindMode = 3;
            int stockID = 0;
            int.TryParse(stockid.Text.ToString(), out stockID);
            Pricing supplierModuleloyees = new Pricing();
            int gid = 0; int.TryParse(gGroupID.Text.ToString(), out gid);
            int branchID = 0; int.TryParse(branchid.Text, out branchID);
            this.itemSuppsGV.DataSource = supplierModuleloyees.items_data(branchID, netprice_Select.Checked, 0, gid, stockID, false, false, 0).Tables[0];

        }
        /// <summary>
        /// Handler for the department arrow button. It runs the same stock check as the group
        /// button, then requires a department before loading.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                this.stock.Focus();
                return;
            }

            if (gdepartid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم اولاً");
                return;
            }
            GetDepart();
        }
        /// <summary>
        /// Same call as GetGroup, but with the department id in the third argument and group 0.
        /// </summary>
        private void GetDepart()
        {
            BindMode = 2;
            int stockID = 0;
            int.TryParse(stockid.Text.ToString(), out stockID);
            Pricing supplierModuleloyees = new Pricing();
            int departID = 0; int.TryParse(gdepartid.Text.ToString(), out departID);
            int branchID = 0; int.TryParse(branchid.Text, out branchID);
            this.itemSuppsGV.DataSource = supplierModuleloyees.items_data(branchID, netprice_Select.Checked, departID, 0, stockID, false, false, 0).Tables[0];


        }

        #region stocks handling
        private void stock_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            stockid.SelectedIndex = this.stock.SelectedIndex;
        }

        private void stockid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.stock.SelectedIndex = stockid.SelectedIndex;
        }

        /// <summary>
        /// Checking allStocks disables the stock combo and clears its selection, so the loaders
        /// parse an empty stockid and pass 0. Unchecking only re-enables the combo and leaves no
        /// stock chosen.
        /// </summary>
        private void allStocks_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allStocks.Checked)
            {
                this.stock.Enabled = false;
                this.stock.SelectedIndex = -1;
            }
            else
            {
                this.stock.Enabled = true;
            }
        }
        #endregion

        #region  changes in search mode
        /// <summary>
        /// The three radio handlers act only for the button becoming checked; the one losing its
        /// check does nothing. Each therefore sets the full visibility of the arrow buttons, combos
        /// and labels itself. In department mode the group combo and its label are hidden, but the
        /// group list keeps its last selection.
        /// </summary>
        private void cDepart_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cDepart.Checked)
            {
                show_depart.Visible = true;
                show_group.Visible = false;
                label18.Visible = true;
                gGroup.Visible = false;
                gdepart.Visible = true;
                label19.Visible = false;
                show_all.Visible = false;
            }
        }

        private void cgroup_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cgroup.Checked)
            {
                show_depart.Visible = false;
                show_group.Visible = true;
                label18.Visible = true;
                gdepart.Visible = true;
                gGroup.Visible = true;
                label19.Visible = true;
                show_all.Visible = false;
            }
        }

        private void all_items_CheckedChanged(object sender, System.EventArgs e)
        {
            if (all_items.Checked)
            {
                show_all.Visible = true;
                show_depart.Visible = false;
                show_group.Visible = false;
                gdepart.Visible = false;
                gGroup.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Handler for the show-all arrow button; only the stock check applies before loading every
        /// item.
        /// </summary>
        private void show_all_Click(object sender, System.EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                this.stock.Focus();
                return;
            }
            GetALL();
        }

        /// <summary>
        /// Loads items with department 0 and group 0, so only branch, stock and the cost-basis
        /// choice narrow the result.
        /// </summary>
        private void GetALL()
        {
            BindMode = 1;
            int stockID = 0;
            int.TryParse(stockid.Text.ToString(), out stockID);
            Pricing supplierModuleloyees = new Pricing();
            int branchID = 0; int.TryParse(branchid.Text, out branchID);
            this.itemSuppsGV.DataSource = supplierModuleloyees.items_data(branchID, netprice_Select.Checked, 0, 0, stockID, false, false, 0).Tables[0];
        }
        private void searchitems_Enter(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Runs a search on every text change, including when the box is cleared. With no stock
        /// chosen and allStocks unchecked, each keystroke shows the message again.
        /// </summary>
        private void searchitems_TextChanged(object sender, System.EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                this.stock.Focus();
                return;
            }
            GetSearchedItems();

        }

        /// <summary>
        /// BindMode is set to 4 before validation, so a failed check still leaves ReBindData
        /// pointed at the search. The department or group id is used only when its radio button is
        /// checked; in all-items mode both stay 0 and only the search text narrows the load.
        /// </summary>
        private void GetSearchedItems()
        {
            BindMode = 4;
            int stockID = 0;
            int.TryParse(stockid.Text.ToString(), out stockID);
            if (cDepart.Checked && gdepart.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم اولاً");
                return;
            }
            int departID = 0; if (cDepart.Checked) int.TryParse(gdepartid.Text.ToString(), out departID);

            if (cgroup.Checked && gGroup.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مجموعة اولاً");
                return;
            }
            int gid = 0; if (cgroup.Checked) int.TryParse(gGroupID.Text.ToString(), out gid);

            Pricing supplierModuleloyees = new Pricing();
            int branchID = 0; int.TryParse(branchid.Text, out branchID);
            // This overload adds searchitems.Text as a ninth argument; the other loaders pass
            // eight.
            this.itemSuppsGV.DataSource = supplierModuleloyees.items_data(branchID, netprice_Select.Checked, departID, gid, stockID, false, false, 0, searchitems.Text).Tables[0];

        }

        /// <summary>
        /// Clicks on header cells arrive with index -1 and are ignored.
        /// </summary>
        private void itemSuppsGV_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (itemSuppsGV.Columns[e.ColumnIndex].Name == "editUnitPrice")
            {
                // Item code and unit id come from hidden bound columns and are passed as a
                // two-element array to the item_data dialog, opened modally.
                int itemcode = int.Parse(itemSuppsGV.Rows[e.RowIndex].Cells["ecode"].Value.ToString());
                int unitid = int.Parse(itemSuppsGV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString());
                item_data item_data_f = new item_data(false, new int[2] { itemcode, unitid });
                item_data_f.ShowDialog();
                // After the dialog closes, the static item_data.ItemCode is tested; only a
                // non-zero value causes the last load to be repeated, so prices in the grid are
                // refreshed.
                if (item_data.ItemCode != 0)
                {
                    ReBindData();
                }
            }
        }
        /// <summary>
        /// Repeats the last load according to BindMode. Values 0 and 5 match no branch and leave
        /// the grid as it is.
        /// </summary>
        private void ReBindData()
        {
            if (BindMode == 1) GetALL();
            else if (BindMode == 2) GetDepart();
            else if (BindMode == 3) GetGroup();
            else if (BindMode == 4) GetSearchedItems();

        }
        /// <summary>
        /// For each row, picks a threshold: the net_col cost when radioButton4 is checked,
        /// otherwise the row's minprice. A zero or unparsable threshold skips the row. The
        /// threshold is rounded to two decimals, and each of the five price cells below it is
        /// painted red. Example: cost 10.456 rounds to 10.46, so a retail price of 10.45 turns red
        /// while 10.46 does not.
        /// </summary>
        private void itemSuppsGV_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < itemSuppsGV.Rows.Count; i++)
            {
                double selectMimium = 0;
                if (radioButton4.Checked)
                    double.TryParse(itemSuppsGV.Rows[i].Cells["net_col"].Value.ToString(), out selectMimium);
                else
                    double.TryParse(itemSuppsGV.Rows[i].Cells["minprice"].Value.ToString(), out selectMimium);
                // Skipping zero keeps rows with no cost or no minimum price from being compared
                // against 0.
                if (selectMimium == 0)
                {
                    continue;
                }
                selectMimium = Math.Round(selectMimium, 2);
                // Hidden price columns are still compared and coloured; hiding affects display
                // only.
                double netprice = 0; double.TryParse(itemSuppsGV.Rows[i].Cells["netprice"].Value.ToString(), out netprice);
                double hprice = 0; double.TryParse(itemSuppsGV.Rows[i].Cells["hprice"].Value.ToString(), out hprice);
                double tprice = 0; double.TryParse(itemSuppsGV.Rows[i].Cells["tprice"].Value.ToString(), out tprice);
                double custprice = 0; double.TryParse(itemSuppsGV.Rows[i].Cells["custprice"].Value.ToString(), out custprice);
                double minprice = 0; double.TryParse(itemSuppsGV.Rows[i].Cells["minprice"].Value.ToString(), out minprice);

                if (netprice < selectMimium)
                    itemSuppsGV.Rows[i].Cells["netprice"].Style.BackColor = Color.Red;
                if (hprice < selectMimium)
                    itemSuppsGV.Rows[i].Cells["hprice"].Style.BackColor = Color.Red;

                if (tprice < selectMimium)
                    itemSuppsGV.Rows[i].Cells["tprice"].Style.BackColor = Color.Red;

                if (custprice < selectMimium)
                    itemSuppsGV.Rows[i].Cells["custprice"].Style.BackColor = Color.Red;

                // When minprice is itself the threshold, this comparison can never be true.
                if (minprice < selectMimium)
                    itemSuppsGV.Rows[i].Cells["minprice"].Style.BackColor = Color.Red;


            }
        }

        /// <summary>
        /// Limits the amount box to digits, backspace and one decimal point with at most two
        /// decimals. Example: with "12.34" the dot is at index 2, which equals Length - 3, so every
        /// key but backspace is swallowed. With "12.3" the dot is at index 2 and Length - 3 is 1,
        /// so another digit is allowed.
        /// </summary>
        private void price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string oldtext = ((TextBox)sender).Text.ToString();
            int indexOfdec = oldtext.LastIndexOf('.');
            if (indexOfdec == (oldtext.Length - 3) && oldtext.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                // A second dot is swallowed when the text already contains one; a first dot falls
                // through with Handled left false and is accepted.
                if (e.KeyChar.ToString() == ".")
                {
                    string test = oldtext;
                    for (int i = 0; i < test.Length; i++)
                        if (test[i].ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                }
                else
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                        e.Handled = false;
                    else
                        e.Handled = true;
            }
        }

        /// <summary>
        /// Validates stock, amount, department and group in that order, then either previews or
        /// writes new minimum prices for the same selection the grid shows. An amount that does not
        /// parse becomes 0, which is refused only when the percent box is checked.
        /// </summary>
        private void set_miniumPrice_Click(object sender, EventArgs e)
        {
            // if by % and value is 0 then return error
            // edit mode ==> ask and edit ..... view mode==> show new minmium
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                return;
            }
            double changePrice = 0;
            double.TryParse(price.Text.ToString(), out changePrice);

            if (changeByPercent.Checked && changePrice == 0)
            {
                MessageBox.Show("لا يمكن ان تكون نسبة الزيادة على سعر التكلفة صفر");
                return;
            }

            int stockID = 0;
            int.TryParse(stockid.Text.ToString(), out stockID);
            // validation if depart choiced
            if (cDepart.Checked && gdepart.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم اولاً");
                return;
            }
            int departID = 0; if (cDepart.Checked) int.TryParse(gdepartid.Text.ToString(), out departID);

            // validation if group choiced
            if (cgroup.Checked && gGroup.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مجموعة اولاً");
                return;
            }
            int gid = 0; if (cgroup.Checked) int.TryParse(gGroupID.Text.ToString(), out gid);

            // searched items
            string[] searchCretiriaArr = new string[0];
            if (BindMode == 4)
            {
                searchCretiriaArr = new string[1];
                searchCretiriaArr[0] = searchitems.Text;
            }

            // end validation
            Pricing supplierModuleloyees = new Pricing();

            // handling mode
            if (editMinium.Checked)
            {
                string addTxt = "";
                // The confirmation text includes the amount, with a percent sign when
                // changeByPercent is checked, so the user sees the value before agreeing.
                if (changeByPercent.Checked) addTxt = " باضافة نسبة " + changePrice.ToString() + " % إلى قيمة سعر التكلفة  ";
                else addTxt = addTxt = " باضافة قيمة " + changePrice.ToString() + " إلى قيمة سعر التكلفة ";

                DialogResult dlgr = MessageBox.Show("هل تريد بالفعيل تعديل قيمة أقل سعر بيع للاصناف المختارة\n" +
                    addTxt + "\nلا يمكن التراجع عن العملية", "تاكيد تعديل قيمة اقل سعر للبيع", MessageBoxButtons.YesNo);
                if (dlgr == DialogResult.Yes)
                {
                    int branchID = 0; int.TryParse(branchid.Text, out branchID);
                    // Writes through set_itemsunits_minprice with true in the sixth argument, the
                    // percent flag and the amount. The grid is then reloaded with the last
                    // recorded BindMode.
                    supplierModuleloyees.set_itemsunits_minprice(branchID, netprice_Select.Checked, departID, gid, stockID, true, changeByPercent.Checked, changePrice, searchCretiriaArr);
                    ReBindData();
                }

            }
            else // view mode
            {
                int branchID = 0; int.TryParse(branchid.Text, out branchID);
                // Preview path: the same selection is loaded through items_data with true in the
                // sixth argument, the percent flag and the amount, and nothing is written.
                // BindMode is left unchanged, so a later rebind repeats the earlier load.
                this.itemSuppsGV.DataSource = supplierModuleloyees.items_data(branchID, netprice_Select.Checked, departID, gid, stockID, true, changeByPercent.Checked, changePrice, searchCretiriaArr).Tables[0];

            }

        }

        #region branch
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// Syncs the name combo, then reloads the stock pair with the stocks of the selected
        /// branch. The station's default stock is preselected only for the station's own branch
        /// while allStocks is unchecked; any other branch starts with no stock chosen.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            if (branchid.SelectedIndex != -1)
            {
                int branchID = 0; int.TryParse(branchid.Text, out branchID);
                this.stock.Items.Clear();
                this.stockid.Items.Clear();
                stocks stocks_class = new stocks();
                foreach (stock stockk in stocks_class.GetBranchStocks(branchID))
                {
                    this.stock.Items.Add(stockk.stockname);
                    this.stockid.Items.Add(stockk.stockid);
                }
                if (branchID == Stationdata.BranchID && !allStocks.Checked)
                    this.stockid.Text = Stationdata.DStokID.ToString();
            }
        }

        #endregion
    }
}
