using System;
using System.Data.SqlClient;

using System.Windows.Forms;
using System.Drawing;

namespace Sales_Stocks
{
    public partial class GeneralSettings : Form
    {
        /// <summary>
        /// Designer-generated layout; controls stay suspended until ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.clos = new System.Windows.Forms.Button();
            this.save = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.HideItemVAT_FromReceipt = new System.Windows.Forms.CheckBox();
            this.HidePriceInStockTransfer = new System.Windows.Forms.CheckBox();
            this.purchasePriceAsLastPrice = new System.Windows.Forms.CheckBox();
            this.printStock_Recieve_Permission = new System.Windows.Forms.CheckBox();
            this.showItemCodeInMainProcesses = new System.Windows.Forms.CheckBox();
            this.AdminStockAlert = new System.Windows.Forms.CheckBox();
            this.FullScreenModeInSaleBill = new System.Windows.Forms.CheckBox();
            this.resetSearchTextWithAdding = new System.Windows.Forms.CheckBox();
            this.prinSuppProcessReciept = new System.Windows.Forms.CheckBox();
            this.Purchases_PrintItemNote = new System.Windows.Forms.CheckBox();
            this.Purchases_ShowItemNote = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.Purchases_retrun_item_select = new System.Windows.Forms.RadioButton();
            this.suppretrunbillno = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.ItemsDefaultEntery = new System.Windows.Forms.ComboBox();
            this.allowStockMince = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.print_preAcc_inBills = new System.Windows.Forms.CheckBox();
            this.AreaMiterSquareAdjustingToInt = new System.Windows.Forms.CheckBox();
            this.sumDiscountOnBillEnd = new System.Windows.Forms.CheckBox();
            this.PrintItemdiscountprcntInSaleBill = new System.Windows.Forms.CheckBox();
            this.printStockDeliveryPermissionWithDefualtUnits = new System.Windows.Forms.CheckBox();
            this.saleBillFooter = new System.Windows.Forms.RichTextBox();
            this.allowTotalPriceLessThanMinium = new System.Windows.Forms.CheckBox();
            this.Sales_PrintItemNote = new System.Windows.Forms.CheckBox();
            this.Sales_ShowItemNote = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.Sales_retrun_item_select = new System.Windows.Forms.RadioButton();
            this.custRetrun_billnoRequest = new System.Windows.Forms.CheckBox();
            this.ShowItemCostInSaleBillByGrant = new System.Windows.Forms.CheckBox();
            this.unPrint_expiredateInCusts = new System.Windows.Forms.CheckBox();
            this.checkForSaleLessThanCost = new System.Windows.Forms.CheckBox();
            this.stopSaleLessThanCost = new System.Windows.Forms.RadioButton();
            this.noticeForSaleLessThanCost = new System.Windows.Forms.RadioButton();
            this.quantityOneInSaleBill = new System.Windows.Forms.CheckBox();
            this.cashbillSale_price_id = new System.Windows.Forms.ComboBox();
            this.custbillSale_price_id = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.EnterPaidInRecipit = new System.Windows.Forms.CheckBox();
            this.changeItemTotalInSaleBill = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.changePriceInSaleBill = new System.Windows.Forms.CheckBox();
            this.print_paper = new System.Windows.Forms.ComboBox();
            this.cashbillSale_price_label = new System.Windows.Forms.Label();
            this.showItemStockInSaleBill = new System.Windows.Forms.CheckBox();
            this.cashbillSale_price = new System.Windows.Forms.ComboBox();
            this.printStockDeliveryPermission = new System.Windows.Forms.CheckBox();
            this.CashmaxDiscount = new System.Windows.Forms.NumericUpDown();
            this.minprice_label = new System.Windows.Forms.Label();
            this.custbillSale_price_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.custmaxDiscount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.custbillSale_price = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.itemdiscountprcntInSaleBill = new System.Windows.Forms.CheckBox();
            this.cashierscreen_sets = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.mndobin_AddOrDisInCashier = new System.Windows.Forms.CheckBox();
            this.PriceInculdeVAT = new System.Windows.Forms.CheckBox();
            this.FixedDiscountAfterTotal_label = new System.Windows.Forms.CheckBox();
            this.FixedDiscountAfterTotal = new System.Windows.Forms.NumericUpDown();
            this.PaidEqualRequestoAuto = new System.Windows.Forms.CheckBox();
            this.CashierFixedDiscountPrcnt = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.CashierFixedDiscountPrcntVal = new System.Windows.Forms.NumericUpDown();
            this.hide_discount_add_Cashier = new System.Windows.Forms.CheckBox();
            this.printAdditionalControlSheek = new System.Windows.Forms.CheckBox();
            this.EnterPaidCashInCashierRecipit = new System.Windows.Forms.CheckBox();
            this.autoDirectDeliveryToOut = new System.Windows.Forms.CheckBox();
            this.autoRecieveCallCenterOrder = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.controlSheekIsFullSheek = new System.Windows.Forms.RadioButton();
            this.controlsheekIsPreparingOnly = new System.Windows.Forms.RadioButton();
            this.label52 = new System.Windows.Forms.Label();
            this.edit_table_order_Pass = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.show_OnlyAvaliableItemsInCashier = new System.Windows.Forms.CheckBox();
            this.addToExitRequestInRepeatationInCashier = new System.Windows.Forms.RadioButton();
            this.addNewRequestWhenRepeatedInCashier = new System.Windows.Forms.RadioButton();
            this.repeatedItemRequestInCashier_label = new System.Windows.Forms.Label();
            this.showUnitPriceInCashier = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.PassForDefinedDiscountInCashier = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.unprintItemsWithoutKitchin = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.delivery_prepare_panel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.delivery_prepar = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.kitchenbones = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.printercode = new System.Windows.Forms.ComboBox();
            this.end_table_Print_sheek = new System.Windows.Forms.CheckBox();
            this.printername = new System.Windows.Forms.ComboBox();
            this.printDeliveryTicketForDeliveryMan = new System.Windows.Forms.CheckBox();
            this.print_control_sheek = new System.Windows.Forms.CheckBox();
            this.delivery_order_out_PrintSheek = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.printTakawayTicket = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.ViewBusyOnAddMode = new System.Windows.Forms.CheckBox();
            this.takeAwaySerivcePercent = new System.Windows.Forms.NumericUpDown();
            this.host_panel = new System.Windows.Forms.Panel();
            this.passForHostOrder = new System.Windows.Forms.CheckBox();
            this.hostOrderPass = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.MaxAllowedDiscountWithpassInCashier_label = new System.Windows.Forms.Label();
            this.PassForCancelOrderForDelivery = new System.Windows.Forms.TextBox();
            this.MaxAllowedDiscountWithpassInCashier = new System.Windows.Forms.NumericUpDown();
            this.unprintTakawayWithKitchenPrint = new System.Windows.Forms.CheckBox();
            this.PassForundefinedDiscountInCashier = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.savecompontent = new System.Windows.Forms.Button();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bankJardShiftEnd = new System.Windows.Forms.CheckBox();
            this.bankJardShiftStart = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.shiftrepprint = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.readShiftIncomePass = new System.Windows.Forms.TextBox();
            this.ShiftPerPC = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ordertype_count = new System.Windows.Forms.CheckBox();
            this.restart_count_label = new System.Windows.Forms.Label();
            this.shift_count = new System.Windows.Forms.RadioButton();
            this.restart_count_pass = new System.Windows.Forms.TextBox();
            this.continued_count = new System.Windows.Forms.RadioButton();
            this.manual_count = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.printHostOrderPass = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.printTakeAwayOrderPass = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.printDeliveryOrderPass = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.printResturantOrderPass = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.EditHostOrderPass = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.EditTakeAwayOrderPass = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.EditDeliveryOrderPass = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EditResturantOrderPass = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.printCustName_Tel_InCheck = new System.Windows.Forms.CheckBox();
            this.addationalCardPoints = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.Loyality_PointsToOneCash = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.printSheekQR = new System.Windows.Forms.CheckBox();
            this.unprintShiftSerial = new System.Windows.Forms.CheckBox();
            this.printSheekSerial = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.sheekDesginID = new System.Windows.Forms.ComboBox();
            this.sheekHeaderfontSize = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.sheekHeader = new System.Windows.Forms.TextBox();
            this.sheekFooterfontSize = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.sheek_footer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.agent_txt = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.user_name = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.server_ip = new System.Windows.Forms.TextBox();
            this.passwd = new System.Windows.Forms.TextBox();
            this.port_no = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ScaleWeightQuantityLength = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.ScaleWeightUnitcodeIndex = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.ScaleWeightBarcodeStart = new System.Windows.Forms.TextBox();
            this.ScaleWeightUnitCodeLength = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.ScaleWeightBarcodeLength = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();

            this.QRCodeEnglishName = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();




            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CashmaxDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.custmaxDiscount)).BeginInit();
            this.cashierscreen_sets.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedDiscountAfterTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashierFixedDiscountPrcntVal)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.delivery_prepare_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delivery_prepar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.takeAwaySerivcePercent)).BeginInit();
            this.host_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAllowedDiscountWithpassInCashier)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addationalCardPoints)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheekHeaderfontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheekFooterfontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightQuantityLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightUnitcodeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightUnitCodeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightBarcodeLength)).BeginInit();
            this.SuspendLayout();
            // clos
            this.clos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(239, 464);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(180, 40);
            this.clos.TabIndex = 134;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // save
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(434, 464);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(180, 40);
            this.save.TabIndex = 133;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // title
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.title.Location = new System.Drawing.Point(387, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(345, 55);
            this.title.TabIndex = 135;
            this.title.Text = "الإعــدادت الـعـامــة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.clos);
            this.panel1.Location = new System.Drawing.Point(22, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(967, 507);
            this.panel1.TabIndex = 136;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.cashierscreen_sets);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(961, 455);
            this.tabControl1.TabIndex = 152;
            // tabPage5
            this.tabPage5.Controls.Add(this.HideItemVAT_FromReceipt);
            this.tabPage5.Controls.Add(this.HidePriceInStockTransfer);
            this.tabPage5.Controls.Add(this.purchasePriceAsLastPrice);
            this.tabPage5.Controls.Add(this.printStock_Recieve_Permission);
            this.tabPage5.Controls.Add(this.showItemCodeInMainProcesses);
            this.tabPage5.Controls.Add(this.AdminStockAlert);
            this.tabPage5.Controls.Add(this.FullScreenModeInSaleBill);
            this.tabPage5.Controls.Add(this.resetSearchTextWithAdding);
            this.tabPage5.Controls.Add(this.prinSuppProcessReciept);
            this.tabPage5.Controls.Add(this.Purchases_PrintItemNote);
            this.tabPage5.Controls.Add(this.Purchases_ShowItemNote);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.ItemsDefaultEntery);
            this.tabPage5.Controls.Add(this.allowStockMince);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(953, 429);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "      اعـــدادت عــامــة       ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // HideItemVAT_FromReceipt
            this.HideItemVAT_FromReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HideItemVAT_FromReceipt.AutoSize = true;
            this.HideItemVAT_FromReceipt.BackColor = System.Drawing.Color.Transparent;
            this.HideItemVAT_FromReceipt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.HideItemVAT_FromReceipt.Location = new System.Drawing.Point(488, 325);
            this.HideItemVAT_FromReceipt.Name = "HideItemVAT_FromReceipt";
            this.HideItemVAT_FromReceipt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HideItemVAT_FromReceipt.Size = new System.Drawing.Size(271, 17);
            this.HideItemVAT_FromReceipt.TabIndex = 202;
            this.HideItemVAT_FromReceipt.Text = "اخفاء قيمة الضريبة المضافة من الريست للصنف";
            this.HideItemVAT_FromReceipt.UseVisualStyleBackColor = false;
            // HidePriceInStockTransfer
            this.HidePriceInStockTransfer.AutoSize = true;
            this.HidePriceInStockTransfer.BackColor = System.Drawing.Color.Transparent;
            this.HidePriceInStockTransfer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.HidePriceInStockTransfer.Location = new System.Drawing.Point(499, 350);
            this.HidePriceInStockTransfer.Name = "HidePriceInStockTransfer";
            this.HidePriceInStockTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HidePriceInStockTransfer.Size = new System.Drawing.Size(263, 17);
            this.HidePriceInStockTransfer.TabIndex = 201;
            this.HidePriceInStockTransfer.Text = "اخفاء السعر فى محاضر تحويل تحويل المخزون";
            this.HidePriceInStockTransfer.UseVisualStyleBackColor = false;
            // purchasePriceAsLastPrice
            this.purchasePriceAsLastPrice.AutoSize = true;
            this.purchasePriceAsLastPrice.BackColor = System.Drawing.Color.Transparent;
            this.purchasePriceAsLastPrice.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.purchasePriceAsLastPrice.Location = new System.Drawing.Point(463, 195);
            this.purchasePriceAsLastPrice.Name = "purchasePriceAsLastPrice";
            this.purchasePriceAsLastPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.purchasePriceAsLastPrice.Size = new System.Drawing.Size(296, 17);
            this.purchasePriceAsLastPrice.TabIndex = 200;
            this.purchasePriceAsLastPrice.Text = "افتراض اخر سعر شراء للصنف فى فاتورة المشتريات";
            this.purchasePriceAsLastPrice.UseVisualStyleBackColor = false;
            // printStock_Recieve_Permission
            this.printStock_Recieve_Permission.AutoSize = true;
            this.printStock_Recieve_Permission.BackColor = System.Drawing.Color.Transparent;
            this.printStock_Recieve_Permission.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printStock_Recieve_Permission.Location = new System.Drawing.Point(493, 130);
            this.printStock_Recieve_Permission.Name = "printStock_Recieve_Permission";
            this.printStock_Recieve_Permission.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printStock_Recieve_Permission.Size = new System.Drawing.Size(266, 17);
            this.printStock_Recieve_Permission.TabIndex = 199;
            this.printStock_Recieve_Permission.Text = "طباعة اذن استلام مخزون مع فاتورة المشتريات";
            this.printStock_Recieve_Permission.UseVisualStyleBackColor = false;
            // showItemCodeInMainProcesses
            this.showItemCodeInMainProcesses.AutoSize = true;
            this.showItemCodeInMainProcesses.BackColor = System.Drawing.Color.Transparent;
            this.showItemCodeInMainProcesses.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showItemCodeInMainProcesses.Location = new System.Drawing.Point(481, 57);
            this.showItemCodeInMainProcesses.Name = "showItemCodeInMainProcesses";
            this.showItemCodeInMainProcesses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showItemCodeInMainProcesses.Size = new System.Drawing.Size(280, 17);
            this.showItemCodeInMainProcesses.TabIndex = 198;
            this.showItemCodeInMainProcesses.Text = "عرض كود الصنف فى شاشات العمليات الاساسية";
            this.showItemCodeInMainProcesses.UseVisualStyleBackColor = false;
            // AdminStockAlert
            this.AdminStockAlert.AutoSize = true;
            this.AdminStockAlert.BackColor = System.Drawing.Color.Transparent;
            this.AdminStockAlert.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AdminStockAlert.Location = new System.Drawing.Point(446, 393);
            this.AdminStockAlert.Name = "AdminStockAlert";
            this.AdminStockAlert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AdminStockAlert.Size = new System.Drawing.Size(315, 17);
            this.AdminStockAlert.TabIndex = 197;
            this.AdminStockAlert.Text = "تنبيه مخزون الاصناف فى مستخدم مدير النظام \"ADMIN\"";
            this.AdminStockAlert.UseVisualStyleBackColor = false;
            // FullScreenModeInSaleBill
            this.FullScreenModeInSaleBill.AutoSize = true;
            this.FullScreenModeInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.FullScreenModeInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FullScreenModeInSaleBill.Location = new System.Drawing.Point(504, 370);
            this.FullScreenModeInSaleBill.Name = "FullScreenModeInSaleBill";
            this.FullScreenModeInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FullScreenModeInSaleBill.Size = new System.Drawing.Size(257, 17);
            this.FullScreenModeInSaleBill.TabIndex = 165;
            this.FullScreenModeInSaleBill.Text = "تفعيل وضع ملء الشاشة فى شاشة المبيعات";
            this.FullScreenModeInSaleBill.UseVisualStyleBackColor = false;
            // resetSearchTextWithAdding
            this.resetSearchTextWithAdding.AutoSize = true;
            this.resetSearchTextWithAdding.BackColor = System.Drawing.Color.Transparent;
            this.resetSearchTextWithAdding.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.resetSearchTextWithAdding.Location = new System.Drawing.Point(483, 112);
            this.resetSearchTextWithAdding.Name = "resetSearchTextWithAdding";
            this.resetSearchTextWithAdding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.resetSearchTextWithAdding.Size = new System.Drawing.Size(276, 17);
            this.resetSearchTextWithAdding.TabIndex = 196;
            this.resetSearchTextWithAdding.Text = "افراغ خانة البحث تلقائيا بعد ادخال الصنف للعملية";
            this.resetSearchTextWithAdding.UseVisualStyleBackColor = false;
            // prinSuppProcessReciept
            this.prinSuppProcessReciept.AutoSize = true;
            this.prinSuppProcessReciept.BackColor = System.Drawing.Color.Transparent;
            this.prinSuppProcessReciept.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.prinSuppProcessReciept.Location = new System.Drawing.Point(514, 217);
            this.prinSuppProcessReciept.Name = "prinSuppProcessReciept";
            this.prinSuppProcessReciept.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prinSuppProcessReciept.Size = new System.Drawing.Size(247, 17);
            this.prinSuppProcessReciept.TabIndex = 195;
            this.prinSuppProcessReciept.Text = "طباعة عمليات الموردين فى طابعة الريسيت";
            this.prinSuppProcessReciept.UseVisualStyleBackColor = false;
            // Purchases_PrintItemNote
            this.Purchases_PrintItemNote.AutoSize = true;
            this.Purchases_PrintItemNote.BackColor = System.Drawing.Color.Transparent;
            this.Purchases_PrintItemNote.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Purchases_PrintItemNote.Location = new System.Drawing.Point(475, 172);
            this.Purchases_PrintItemNote.Name = "Purchases_PrintItemNote";
            this.Purchases_PrintItemNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchases_PrintItemNote.Size = new System.Drawing.Size(284, 17);
            this.Purchases_PrintItemNote.TabIndex = 194;
            this.Purchases_PrintItemNote.Text = "طباعة ملاحظة / بيان الصنف فى فاتورة المشتريات";
            this.Purchases_PrintItemNote.UseVisualStyleBackColor = false;
            // Purchases_ShowItemNote
            this.Purchases_ShowItemNote.AutoSize = true;
            this.Purchases_ShowItemNote.BackColor = System.Drawing.Color.Transparent;
            this.Purchases_ShowItemNote.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Purchases_ShowItemNote.Location = new System.Drawing.Point(473, 153);
            this.Purchases_ShowItemNote.Name = "Purchases_ShowItemNote";
            this.Purchases_ShowItemNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchases_ShowItemNote.Size = new System.Drawing.Size(286, 17);
            this.Purchases_ShowItemNote.TabIndex = 193;
            this.Purchases_ShowItemNote.Text = "عرض ملاحظة / بيان الصنف فى شاشة المشتريات";
            this.Purchases_ShowItemNote.UseVisualStyleBackColor = false;
            // groupBox5
            this.groupBox5.Controls.Add(this.radioButton3);
            this.groupBox5.Controls.Add(this.Purchases_retrun_item_select);
            this.groupBox5.Controls.Add(this.suppretrunbillno);
            this.groupBox5.Location = new System.Drawing.Point(402, 234);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(359, 85);
            this.groupBox5.TabIndex = 191;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "فى مردودات المشتريات";
            // radioButton3
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton3.Location = new System.Drawing.Point(102, 62);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(251, 17);
            this.radioButton3.TabIndex = 187;
            this.radioButton3.Text = "اختيار الاصناف وامكانية ادخال وتعديل السعر";
            this.radioButton3.UseVisualStyleBackColor = true;
            // Purchases_retrun_item_select
            this.Purchases_retrun_item_select.AutoSize = true;
            this.Purchases_retrun_item_select.Checked = true;
            this.Purchases_retrun_item_select.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Purchases_retrun_item_select.Location = new System.Drawing.Point(59, 39);
            this.Purchases_retrun_item_select.Name = "Purchases_retrun_item_select";
            this.Purchases_retrun_item_select.Size = new System.Drawing.Size(294, 17);
            this.Purchases_retrun_item_select.TabIndex = 186;
            this.Purchases_retrun_item_select.TabStop = true;
            this.Purchases_retrun_item_select.Text = "اختيار الاصناف بالسعر الصافى من فاتورة المشتريات";
            this.Purchases_retrun_item_select.UseVisualStyleBackColor = true;
            // suppretrunbillno
            this.suppretrunbillno.AutoSize = true;
            this.suppretrunbillno.BackColor = System.Drawing.Color.Transparent;
            this.suppretrunbillno.Checked = true;
            this.suppretrunbillno.CheckState = System.Windows.Forms.CheckState.Checked;
            this.suppretrunbillno.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.suppretrunbillno.Location = new System.Drawing.Point(161, 16);
            this.suppretrunbillno.Name = "suppretrunbillno";
            this.suppretrunbillno.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.suppretrunbillno.Size = new System.Drawing.Size(192, 17);
            this.suppretrunbillno.TabIndex = 121;
            this.suppretrunbillno.Text = "تاكيد طلب رقم فاتورة المشتريات";
            this.suppretrunbillno.UseVisualStyleBackColor = false;
            this.suppretrunbillno.CheckedChanged += new System.EventHandler(this.suppretrunbillno_CheckedChanged);
            // label25
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(520, 85);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(240, 13);
            this.label25.TabIndex = 160;
            this.label25.Text = "طريقة ادخال الاصناف  فى العمليات الاساسية";
            // ItemsDefaultEntery
            this.ItemsDefaultEntery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ItemsDefaultEntery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemsDefaultEntery.FormattingEnabled = true;
            this.ItemsDefaultEntery.Items.AddRange(new object[] {
            "البحث ببداية اسم الصنف",
            "البحث بجزء من اسم الصنف",
            "الاختيار من خلال الاقسام والمجموعات",
            "ادخال الصنف بالباركود"});
            this.ItemsDefaultEntery.Location = new System.Drawing.Point(276, 82);
            this.ItemsDefaultEntery.Name = "ItemsDefaultEntery";
            this.ItemsDefaultEntery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ItemsDefaultEntery.Size = new System.Drawing.Size(206, 21);
            this.ItemsDefaultEntery.TabIndex = 159;
            // allowStockMince
            this.allowStockMince.AutoSize = true;
            this.allowStockMince.BackColor = System.Drawing.Color.Transparent;
            this.allowStockMince.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allowStockMince.Location = new System.Drawing.Point(494, 25);
            this.allowStockMince.Name = "allowStockMince";
            this.allowStockMince.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allowStockMince.Size = new System.Drawing.Size(267, 17);
            this.allowStockMince.TabIndex = 126;
            this.allowStockMince.Text = "السماح بان يكون رصيد مخزون الصنف بالسالب";
            this.allowStockMince.UseVisualStyleBackColor = false;
            // tabPage1
            this.tabPage1.Controls.Add(this.print_preAcc_inBills);
            this.tabPage1.Controls.Add(this.AreaMiterSquareAdjustingToInt);
            this.tabPage1.Controls.Add(this.sumDiscountOnBillEnd);
            this.tabPage1.Controls.Add(this.PrintItemdiscountprcntInSaleBill);
            this.tabPage1.Controls.Add(this.printStockDeliveryPermissionWithDefualtUnits);
            this.tabPage1.Controls.Add(this.saleBillFooter);
            this.tabPage1.Controls.Add(this.allowTotalPriceLessThanMinium);
            this.tabPage1.Controls.Add(this.Sales_PrintItemNote);
            this.tabPage1.Controls.Add(this.Sales_ShowItemNote);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.ShowItemCostInSaleBillByGrant);
            this.tabPage1.Controls.Add(this.unPrint_expiredateInCusts);
            this.tabPage1.Controls.Add(this.checkForSaleLessThanCost);
            this.tabPage1.Controls.Add(this.stopSaleLessThanCost);
            this.tabPage1.Controls.Add(this.noticeForSaleLessThanCost);
            this.tabPage1.Controls.Add(this.quantityOneInSaleBill);
            this.tabPage1.Controls.Add(this.cashbillSale_price_id);
            this.tabPage1.Controls.Add(this.custbillSale_price_id);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.EnterPaidInRecipit);
            this.tabPage1.Controls.Add(this.changeItemTotalInSaleBill);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.changePriceInSaleBill);
            this.tabPage1.Controls.Add(this.print_paper);
            this.tabPage1.Controls.Add(this.cashbillSale_price_label);
            this.tabPage1.Controls.Add(this.showItemStockInSaleBill);
            this.tabPage1.Controls.Add(this.cashbillSale_price);
            this.tabPage1.Controls.Add(this.printStockDeliveryPermission);
            this.tabPage1.Controls.Add(this.CashmaxDiscount);
            this.tabPage1.Controls.Add(this.minprice_label);
            this.tabPage1.Controls.Add(this.custbillSale_price_label);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.custmaxDiscount);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.custbillSale_price);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.itemdiscountprcntInSaleBill);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(953, 429);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "      اعـــدادت نظام المبيعات       ";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // print_preAcc_inBills
            this.print_preAcc_inBills.AutoSize = true;
            this.print_preAcc_inBills.BackColor = System.Drawing.Color.Transparent;
            this.print_preAcc_inBills.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.print_preAcc_inBills.Location = new System.Drawing.Point(235, 363);
            this.print_preAcc_inBills.Name = "print_preAcc_inBills";
            this.print_preAcc_inBills.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_preAcc_inBills.Size = new System.Drawing.Size(248, 17);
            this.print_preAcc_inBills.TabIndex = 199;
            this.print_preAcc_inBills.Text = "طباعة الحساب السابق فى فاتورة المبيعات";
            this.print_preAcc_inBills.UseVisualStyleBackColor = false;
            // AreaMiterSquareAdjustingToInt
            this.AreaMiterSquareAdjustingToInt.AutoSize = true;
            this.AreaMiterSquareAdjustingToInt.BackColor = System.Drawing.Color.Transparent;
            this.AreaMiterSquareAdjustingToInt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AreaMiterSquareAdjustingToInt.Location = new System.Drawing.Point(55, 386);
            this.AreaMiterSquareAdjustingToInt.Name = "AreaMiterSquareAdjustingToInt";
            this.AreaMiterSquareAdjustingToInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AreaMiterSquareAdjustingToInt.Size = new System.Drawing.Size(428, 17);
            this.AreaMiterSquareAdjustingToInt.TabIndex = 198;
            this.AreaMiterSquareAdjustingToInt.Text = "ظبط الكمية الى ما يعادل عدد صحيح من الوحدة الافتراضية قى وحدات المساحة";
            this.AreaMiterSquareAdjustingToInt.UseVisualStyleBackColor = false;
            // sumDiscountOnBillEnd
            this.sumDiscountOnBillEnd.AutoSize = true;
            this.sumDiscountOnBillEnd.BackColor = System.Drawing.Color.Transparent;
            this.sumDiscountOnBillEnd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sumDiscountOnBillEnd.Location = new System.Drawing.Point(677, 95);
            this.sumDiscountOnBillEnd.Name = "sumDiscountOnBillEnd";
            this.sumDiscountOnBillEnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sumDiscountOnBillEnd.Size = new System.Drawing.Size(230, 17);
            this.sumDiscountOnBillEnd.TabIndex = 197;
            this.sumDiscountOnBillEnd.Text = "تجميع الخصم لكل صنف فى اخر الفاتورة";
            this.sumDiscountOnBillEnd.UseVisualStyleBackColor = false;
            // PrintItemdiscountprcntInSaleBill
            this.PrintItemdiscountprcntInSaleBill.AutoSize = true;
            this.PrintItemdiscountprcntInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.PrintItemdiscountprcntInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PrintItemdiscountprcntInSaleBill.Location = new System.Drawing.Point(629, 76);
            this.PrintItemdiscountprcntInSaleBill.Name = "PrintItemdiscountprcntInSaleBill";
            this.PrintItemdiscountprcntInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintItemdiscountprcntInSaleBill.Size = new System.Drawing.Size(278, 17);
            this.PrintItemdiscountprcntInSaleBill.TabIndex = 196;
            this.PrintItemdiscountprcntInSaleBill.Text = "طباعة نسبة الخصم لكل صنف فى فواتير المبيعات";
            this.PrintItemdiscountprcntInSaleBill.UseVisualStyleBackColor = false;
            // printStockDeliveryPermissionWithDefualtUnits
            this.printStockDeliveryPermissionWithDefualtUnits.AutoSize = true;
            this.printStockDeliveryPermissionWithDefualtUnits.BackColor = System.Drawing.Color.Transparent;
            this.printStockDeliveryPermissionWithDefualtUnits.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printStockDeliveryPermissionWithDefualtUnits.Location = new System.Drawing.Point(561, 213);
            this.printStockDeliveryPermissionWithDefualtUnits.Name = "printStockDeliveryPermissionWithDefualtUnits";
            this.printStockDeliveryPermissionWithDefualtUnits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printStockDeliveryPermissionWithDefualtUnits.Size = new System.Drawing.Size(380, 17);
            this.printStockDeliveryPermissionWithDefualtUnits.TabIndex = 195;
            this.printStockDeliveryPermissionWithDefualtUnits.Text = "طباعة اذن صرف مخزون مع فاتورة المبيعات بالوحدة الافتراضية للصنف";
            this.printStockDeliveryPermissionWithDefualtUnits.UseVisualStyleBackColor = false;
            // saleBillFooter
            this.saleBillFooter.Location = new System.Drawing.Point(6, 194);
            this.saleBillFooter.Name = "saleBillFooter";
            this.saleBillFooter.Size = new System.Drawing.Size(473, 86);
            this.saleBillFooter.TabIndex = 194;
            this.saleBillFooter.Text = "";
            // allowTotalPriceLessThanMinium
            this.allowTotalPriceLessThanMinium.AutoSize = true;
            this.allowTotalPriceLessThanMinium.BackColor = System.Drawing.Color.Transparent;
            this.allowTotalPriceLessThanMinium.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allowTotalPriceLessThanMinium.Location = new System.Drawing.Point(577, 396);
            this.allowTotalPriceLessThanMinium.Name = "allowTotalPriceLessThanMinium";
            this.allowTotalPriceLessThanMinium.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allowTotalPriceLessThanMinium.Size = new System.Drawing.Size(361, 17);
            this.allowTotalPriceLessThanMinium.TabIndex = 193;
            this.allowTotalPriceLessThanMinium.Text = "عدم تطبيق الحد الادنى لسعر البيع للصنف على البيع بسعر الجملة";
            this.allowTotalPriceLessThanMinium.UseVisualStyleBackColor = false;
            // Sales_PrintItemNote
            this.Sales_PrintItemNote.AutoSize = true;
            this.Sales_PrintItemNote.BackColor = System.Drawing.Color.Transparent;
            this.Sales_PrintItemNote.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Sales_PrintItemNote.Location = new System.Drawing.Point(212, 340);
            this.Sales_PrintItemNote.Name = "Sales_PrintItemNote";
            this.Sales_PrintItemNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Sales_PrintItemNote.Size = new System.Drawing.Size(271, 17);
            this.Sales_PrintItemNote.TabIndex = 192;
            this.Sales_PrintItemNote.Text = "طباعة ملاحظة / بيان الصنف فى فاتورة المبيعات";
            this.Sales_PrintItemNote.UseVisualStyleBackColor = false;
            // Sales_ShowItemNote
            this.Sales_ShowItemNote.AutoSize = true;
            this.Sales_ShowItemNote.BackColor = System.Drawing.Color.Transparent;
            this.Sales_ShowItemNote.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Sales_ShowItemNote.Location = new System.Drawing.Point(210, 317);
            this.Sales_ShowItemNote.Name = "Sales_ShowItemNote";
            this.Sales_ShowItemNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Sales_ShowItemNote.Size = new System.Drawing.Size(273, 17);
            this.Sales_ShowItemNote.TabIndex = 191;
            this.Sales_ShowItemNote.Text = "عرض ملاحظة / بيان الصنف فى شاشة المبيعات";
            this.Sales_ShowItemNote.UseVisualStyleBackColor = false;
            // groupBox4
            this.groupBox4.Controls.Add(this.radioButton2);
            this.groupBox4.Controls.Add(this.Sales_retrun_item_select);
            this.groupBox4.Controls.Add(this.custRetrun_billnoRequest);
            this.groupBox4.Location = new System.Drawing.Point(117, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(359, 101);
            this.groupBox4.TabIndex = 190;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "فى مردودات المبيعات";
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton2.Location = new System.Drawing.Point(83, 62);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(270, 17);
            this.radioButton2.TabIndex = 187;
            this.radioButton2.Text = "اختيار الاصناف بسعر البيع وامكانية تعديل السعر";
            this.radioButton2.UseVisualStyleBackColor = true;
            // Sales_retrun_item_select
            this.Sales_retrun_item_select.AutoSize = true;
            this.Sales_retrun_item_select.Checked = true;
            this.Sales_retrun_item_select.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Sales_retrun_item_select.Location = new System.Drawing.Point(72, 39);
            this.Sales_retrun_item_select.Name = "Sales_retrun_item_select";
            this.Sales_retrun_item_select.Size = new System.Drawing.Size(281, 17);
            this.Sales_retrun_item_select.TabIndex = 186;
            this.Sales_retrun_item_select.TabStop = true;
            this.Sales_retrun_item_select.Text = "اختيار الاصناف بالسعر الصافى من فاتورة المبيعات";
            this.Sales_retrun_item_select.UseVisualStyleBackColor = true;
            // custRetrun_billnoRequest
            this.custRetrun_billnoRequest.AutoSize = true;
            this.custRetrun_billnoRequest.BackColor = System.Drawing.Color.Transparent;
            this.custRetrun_billnoRequest.Checked = true;
            this.custRetrun_billnoRequest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.custRetrun_billnoRequest.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.custRetrun_billnoRequest.Location = new System.Drawing.Point(174, 16);
            this.custRetrun_billnoRequest.Name = "custRetrun_billnoRequest";
            this.custRetrun_billnoRequest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custRetrun_billnoRequest.Size = new System.Drawing.Size(179, 17);
            this.custRetrun_billnoRequest.TabIndex = 121;
            this.custRetrun_billnoRequest.Text = "تاكيد طلب رقم فاتورة المبيعات";
            this.custRetrun_billnoRequest.UseVisualStyleBackColor = false;
            this.custRetrun_billnoRequest.CheckedChanged += new System.EventHandler(this.custRetrun_billnoRequest_CheckedChanged);
            // ShowItemCostInSaleBillByGrant
            this.ShowItemCostInSaleBillByGrant.AutoSize = true;
            this.ShowItemCostInSaleBillByGrant.BackColor = System.Drawing.Color.Transparent;
            this.ShowItemCostInSaleBillByGrant.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ShowItemCostInSaleBillByGrant.Location = new System.Drawing.Point(546, 292);
            this.ShowItemCostInSaleBillByGrant.Name = "ShowItemCostInSaleBillByGrant";
            this.ShowItemCostInSaleBillByGrant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowItemCostInSaleBillByGrant.Size = new System.Drawing.Size(395, 17);
            this.ShowItemCostInSaleBillByGrant.TabIndex = 189;
            this.ShowItemCostInSaleBillByGrant.Text = "عرض سعر التكلفة للصنف فى شاشة المبيعات حسب صلاحية المستخدم";
            this.ShowItemCostInSaleBillByGrant.UseVisualStyleBackColor = false;
            // unPrint_expiredateInCusts
            this.unPrint_expiredateInCusts.AutoSize = true;
            this.unPrint_expiredateInCusts.BackColor = System.Drawing.Color.Transparent;
            this.unPrint_expiredateInCusts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unPrint_expiredateInCusts.Location = new System.Drawing.Point(225, 294);
            this.unPrint_expiredateInCusts.Name = "unPrint_expiredateInCusts";
            this.unPrint_expiredateInCusts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unPrint_expiredateInCusts.Size = new System.Drawing.Size(258, 17);
            this.unPrint_expiredateInCusts.TabIndex = 187;
            this.unPrint_expiredateInCusts.Text = "إلغاء طباعة تاريخ الصلاحية فى عمليات العملاء";
            this.unPrint_expiredateInCusts.UseVisualStyleBackColor = false;
            // checkForSaleLessThanCost
            this.checkForSaleLessThanCost.AutoSize = true;
            this.checkForSaleLessThanCost.BackColor = System.Drawing.Color.Transparent;
            this.checkForSaleLessThanCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.checkForSaleLessThanCost.Location = new System.Drawing.Point(724, 318);
            this.checkForSaleLessThanCost.Name = "checkForSaleLessThanCost";
            this.checkForSaleLessThanCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkForSaleLessThanCost.Size = new System.Drawing.Size(217, 17);
            this.checkForSaleLessThanCost.TabIndex = 186;
            this.checkForSaleLessThanCost.Text = "عند البيع باقل من سعر التكلفة للوحدة";
            this.checkForSaleLessThanCost.UseVisualStyleBackColor = false;
            // stopSaleLessThanCost
            this.stopSaleLessThanCost.AutoSize = true;
            this.stopSaleLessThanCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stopSaleLessThanCost.Location = new System.Drawing.Point(598, 318);
            this.stopSaleLessThanCost.Name = "stopSaleLessThanCost";
            this.stopSaleLessThanCost.Size = new System.Drawing.Size(54, 17);
            this.stopSaleLessThanCost.TabIndex = 185;
            this.stopSaleLessThanCost.Text = "إيقاف";
            this.stopSaleLessThanCost.UseVisualStyleBackColor = true;
            // noticeForSaleLessThanCost
            this.noticeForSaleLessThanCost.AutoSize = true;
            this.noticeForSaleLessThanCost.Checked = true;
            this.noticeForSaleLessThanCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.noticeForSaleLessThanCost.Location = new System.Drawing.Point(665, 317);
            this.noticeForSaleLessThanCost.Name = "noticeForSaleLessThanCost";
            this.noticeForSaleLessThanCost.Size = new System.Drawing.Size(48, 17);
            this.noticeForSaleLessThanCost.TabIndex = 184;
            this.noticeForSaleLessThanCost.TabStop = true;
            this.noticeForSaleLessThanCost.Text = "تنبيه";
            this.noticeForSaleLessThanCost.UseVisualStyleBackColor = true;
            // quantityOneInSaleBill
            this.quantityOneInSaleBill.AutoSize = true;
            this.quantityOneInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.quantityOneInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.quantityOneInSaleBill.Location = new System.Drawing.Point(636, 8);
            this.quantityOneInSaleBill.Name = "quantityOneInSaleBill";
            this.quantityOneInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.quantityOneInSaleBill.Size = new System.Drawing.Size(305, 17);
            this.quantityOneInSaleBill.TabIndex = 181;
            this.quantityOneInSaleBill.Text = "افتراض الكمية 1 فى ادخال الصنف فى فاتورة المبيعات";
            this.quantityOneInSaleBill.UseVisualStyleBackColor = false;
            // cashbillSale_price_id
            this.cashbillSale_price_id.FormattingEnabled = true;
            this.cashbillSale_price_id.Location = new System.Drawing.Point(550, 369);
            this.cashbillSale_price_id.Name = "cashbillSale_price_id";
            this.cashbillSale_price_id.Size = new System.Drawing.Size(10, 21);
            this.cashbillSale_price_id.TabIndex = 180;
            this.cashbillSale_price_id.Visible = false;
            this.cashbillSale_price_id.SelectedIndexChanged += new System.EventHandler(this.cashbillSale_price_id_SelectedIndexChanged);
            // custbillSale_price_id
            this.custbillSale_price_id.FormattingEnabled = true;
            this.custbillSale_price_id.Location = new System.Drawing.Point(550, 344);
            this.custbillSale_price_id.Name = "custbillSale_price_id";
            this.custbillSale_price_id.Size = new System.Drawing.Size(10, 21);
            this.custbillSale_price_id.TabIndex = 179;
            this.custbillSale_price_id.Visible = false;
            this.custbillSale_price_id.SelectedIndexChanged += new System.EventHandler(this.custbillSale_price_id_SelectedIndexChanged);
            // label34
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(349, 176);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(133, 13);
            this.label34.TabIndex = 166;
            this.label34.Text = "نص تذيل فاتورة المبيعات";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // EnterPaidInRecipit
            this.EnterPaidInRecipit.AutoSize = true;
            this.EnterPaidInRecipit.BackColor = System.Drawing.Color.Transparent;
            this.EnterPaidInRecipit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.EnterPaidInRecipit.Location = new System.Drawing.Point(569, 240);
            this.EnterPaidInRecipit.Name = "EnterPaidInRecipit";
            this.EnterPaidInRecipit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnterPaidInRecipit.Size = new System.Drawing.Size(372, 17);
            this.EnterPaidInRecipit.TabIndex = 178;
            this.EnterPaidInRecipit.Text = "ادخال المبلغ المدفوع مع فاتورة المبيعات النقدية فى طباعة الريسيت";
            this.EnterPaidInRecipit.UseVisualStyleBackColor = false;
            // changeItemTotalInSaleBill
            this.changeItemTotalInSaleBill.AutoSize = true;
            this.changeItemTotalInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.changeItemTotalInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.changeItemTotalInSaleBill.Location = new System.Drawing.Point(623, 114);
            this.changeItemTotalInSaleBill.Name = "changeItemTotalInSaleBill";
            this.changeItemTotalInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.changeItemTotalInSaleBill.Size = new System.Drawing.Size(318, 17);
            this.changeItemTotalInSaleBill.TabIndex = 177;
            this.changeItemTotalInSaleBill.Text = "امكانية تعديل القيمة الاجمالية للصنف فى فاتورة المبيعات";
            this.changeItemTotalInSaleBill.UseVisualStyleBackColor = false;
            // label12
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(353, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 13);
            this.label12.TabIndex = 134;
            this.label12.Text = "ورقة الطباعة الافتراضية";
            // changePriceInSaleBill
            this.changePriceInSaleBill.AutoSize = true;
            this.changePriceInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.changePriceInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.changePriceInSaleBill.Location = new System.Drawing.Point(692, 31);
            this.changePriceInSaleBill.Name = "changePriceInSaleBill";
            this.changePriceInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.changePriceInSaleBill.Size = new System.Drawing.Size(249, 17);
            this.changePriceInSaleBill.TabIndex = 176;
            this.changePriceInSaleBill.Text = "امكانية تعديل سعر البيع فى فاتورة المبيعات";
            this.changePriceInSaleBill.UseVisualStyleBackColor = false;
            // print_paper
            this.print_paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.print_paper.FormattingEnabled = true;
            this.print_paper.Location = new System.Drawing.Point(141, 133);
            this.print_paper.Name = "print_paper";
            this.print_paper.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_paper.Size = new System.Drawing.Size(206, 21);
            this.print_paper.TabIndex = 133;
            // cashbillSale_price_label
            this.cashbillSale_price_label.AutoSize = true;
            this.cashbillSale_price_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cashbillSale_price_label.Location = new System.Drawing.Point(735, 370);
            this.cashbillSale_price_label.Name = "cashbillSale_price_label";
            this.cashbillSale_price_label.Size = new System.Drawing.Size(206, 13);
            this.cashbillSale_price_label.TabIndex = 163;
            this.cashbillSale_price_label.Text = "سعر فاتورة المبيعات النقدية الافتراضى";
            // showItemStockInSaleBill
            this.showItemStockInSaleBill.AutoSize = true;
            this.showItemStockInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.showItemStockInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showItemStockInSaleBill.Location = new System.Drawing.Point(715, 269);
            this.showItemStockInSaleBill.Name = "showItemStockInSaleBill";
            this.showItemStockInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showItemStockInSaleBill.Size = new System.Drawing.Size(226, 17);
            this.showItemStockInSaleBill.TabIndex = 164;
            this.showItemStockInSaleBill.Text = "عرض رصيد الصنف فى شاشة المبيعات";
            this.showItemStockInSaleBill.UseVisualStyleBackColor = false;
            // cashbillSale_price
            this.cashbillSale_price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cashbillSale_price.FormattingEnabled = true;
            this.cashbillSale_price.Location = new System.Drawing.Point(569, 366);
            this.cashbillSale_price.Name = "cashbillSale_price";
            this.cashbillSale_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cashbillSale_price.Size = new System.Drawing.Size(153, 21);
            this.cashbillSale_price.TabIndex = 162;
            this.cashbillSale_price.SelectedIndexChanged += new System.EventHandler(this.cashbillSale_price_SelectedIndexChanged);
            // printStockDeliveryPermission
            this.printStockDeliveryPermission.AutoSize = true;
            this.printStockDeliveryPermission.BackColor = System.Drawing.Color.Transparent;
            this.printStockDeliveryPermission.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printStockDeliveryPermission.Location = new System.Drawing.Point(696, 191);
            this.printStockDeliveryPermission.Name = "printStockDeliveryPermission";
            this.printStockDeliveryPermission.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printStockDeliveryPermission.Size = new System.Drawing.Size(245, 17);
            this.printStockDeliveryPermission.TabIndex = 160;
            this.printStockDeliveryPermission.Text = "طباعة اذن صرف مخزون مع فاتورة المبيعات";
            this.printStockDeliveryPermission.UseVisualStyleBackColor = false;
            this.printStockDeliveryPermission.CheckedChanged += new System.EventHandler(this.printStockDeliveryPermission_CheckedChanged);
            // CashmaxDiscount
            this.CashmaxDiscount.Location = new System.Drawing.Point(576, 166);
            this.CashmaxDiscount.Name = "CashmaxDiscount";
            this.CashmaxDiscount.Size = new System.Drawing.Size(70, 20);
            this.CashmaxDiscount.TabIndex = 175;
            this.CashmaxDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // minprice_label
            this.minprice_label.AutoSize = true;
            this.minprice_label.BackColor = System.Drawing.Color.Transparent;
            this.minprice_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.minprice_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.minprice_label.Location = new System.Drawing.Point(653, 141);
            this.minprice_label.Name = "minprice_label";
            this.minprice_label.Size = new System.Drawing.Size(288, 13);
            this.minprice_label.TabIndex = 127;
            this.minprice_label.Text = "الحد الاقصى لنسبة الخصم على فواتير المبيعات للعملاء";
            // custbillSale_price_label
            this.custbillSale_price_label.AutoSize = true;
            this.custbillSale_price_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.custbillSale_price_label.Location = new System.Drawing.Point(744, 344);
            this.custbillSale_price_label.Name = "custbillSale_price_label";
            this.custbillSale_price_label.Size = new System.Drawing.Size(197, 13);
            this.custbillSale_price_label.TabIndex = 161;
            this.custbillSale_price_label.Text = "سعر فاتورة مبيعات العملاء الافتراضى";
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(550, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 128;
            this.label1.Text = "%";
            // custmaxDiscount
            this.custmaxDiscount.Location = new System.Drawing.Point(576, 135);
            this.custmaxDiscount.Name = "custmaxDiscount";
            this.custmaxDiscount.Size = new System.Drawing.Size(70, 20);
            this.custmaxDiscount.TabIndex = 174;
            this.custmaxDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(652, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(289, 13);
            this.label3.TabIndex = 130;
            this.label3.Text = "الحد الاقصى لنسبة الخصم على فواتير المبيعات النقدية";
            // custbillSale_price
            this.custbillSale_price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custbillSale_price.FormattingEnabled = true;
            this.custbillSale_price.Location = new System.Drawing.Point(569, 341);
            this.custbillSale_price.Name = "custbillSale_price";
            this.custbillSale_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custbillSale_price.Size = new System.Drawing.Size(153, 21);
            this.custbillSale_price.TabIndex = 160;
            this.custbillSale_price.SelectedIndexChanged += new System.EventHandler(this.custbillSale_price_SelectedIndexChanged);
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(550, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 131;
            this.label2.Text = "%";
            // itemdiscountprcntInSaleBill
            this.itemdiscountprcntInSaleBill.AutoSize = true;
            this.itemdiscountprcntInSaleBill.BackColor = System.Drawing.Color.Transparent;
            this.itemdiscountprcntInSaleBill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itemdiscountprcntInSaleBill.Location = new System.Drawing.Point(649, 55);
            this.itemdiscountprcntInSaleBill.Name = "itemdiscountprcntInSaleBill";
            this.itemdiscountprcntInSaleBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemdiscountprcntInSaleBill.Size = new System.Drawing.Size(292, 17);
            this.itemdiscountprcntInSaleBill.TabIndex = 132;
            this.itemdiscountprcntInSaleBill.Text = "استخدام نسبة الخصم لكل صنف فى فواتير المبيعات";
            this.itemdiscountprcntInSaleBill.UseVisualStyleBackColor = false;
            // cashierscreen_sets
            this.cashierscreen_sets.Controls.Add(this.tabControl2);
            this.cashierscreen_sets.Location = new System.Drawing.Point(4, 22);
            this.cashierscreen_sets.Name = "cashierscreen_sets";
            this.cashierscreen_sets.Padding = new System.Windows.Forms.Padding(3);
            this.cashierscreen_sets.Size = new System.Drawing.Size(953, 429);
            this.cashierscreen_sets.TabIndex = 1;
            this.cashierscreen_sets.Text = "    اعدادت نظام الكاشير    ";
            this.cashierscreen_sets.UseVisualStyleBackColor = true;
            // tabControl2
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Location = new System.Drawing.Point(59, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(847, 417);
            this.tabControl2.TabIndex = 200;
            // tabPage8
            this.tabPage8.Controls.Add(this.mndobin_AddOrDisInCashier);
            this.tabPage8.Controls.Add(this.PriceInculdeVAT);
            this.tabPage8.Controls.Add(this.FixedDiscountAfterTotal_label);
            this.tabPage8.Controls.Add(this.FixedDiscountAfterTotal);
            this.tabPage8.Controls.Add(this.PaidEqualRequestoAuto);
            this.tabPage8.Controls.Add(this.CashierFixedDiscountPrcnt);
            this.tabPage8.Controls.Add(this.label57);
            this.tabPage8.Controls.Add(this.CashierFixedDiscountPrcntVal);
            this.tabPage8.Controls.Add(this.hide_discount_add_Cashier);
            this.tabPage8.Controls.Add(this.printAdditionalControlSheek);
            this.tabPage8.Controls.Add(this.EnterPaidCashInCashierRecipit);
            this.tabPage8.Controls.Add(this.autoDirectDeliveryToOut);
            this.tabPage8.Controls.Add(this.autoRecieveCallCenterOrder);
            this.tabPage8.Controls.Add(this.panel3);
            this.tabPage8.Controls.Add(this.edit_table_order_Pass);
            this.tabPage8.Controls.Add(this.label51);
            this.tabPage8.Controls.Add(this.panel2);
            this.tabPage8.Controls.Add(this.label46);
            this.tabPage8.Controls.Add(this.PassForDefinedDiscountInCashier);
            this.tabPage8.Controls.Add(this.label4);
            this.tabPage8.Controls.Add(this.unprintItemsWithoutKitchin);
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Controls.Add(this.delivery_prepare_panel);
            this.tabPage8.Controls.Add(this.kitchenbones);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.printercode);
            this.tabPage8.Controls.Add(this.end_table_Print_sheek);
            this.tabPage8.Controls.Add(this.printername);
            this.tabPage8.Controls.Add(this.printDeliveryTicketForDeliveryMan);
            this.tabPage8.Controls.Add(this.print_control_sheek);
            this.tabPage8.Controls.Add(this.delivery_order_out_PrintSheek);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.printTakawayTicket);
            this.tabPage8.Controls.Add(this.label28);
            this.tabPage8.Controls.Add(this.ViewBusyOnAddMode);
            this.tabPage8.Controls.Add(this.takeAwaySerivcePercent);
            this.tabPage8.Controls.Add(this.host_panel);
            this.tabPage8.Controls.Add(this.label42);
            this.tabPage8.Controls.Add(this.MaxAllowedDiscountWithpassInCashier_label);
            this.tabPage8.Controls.Add(this.PassForCancelOrderForDelivery);
            this.tabPage8.Controls.Add(this.MaxAllowedDiscountWithpassInCashier);
            this.tabPage8.Controls.Add(this.unprintTakawayWithKitchenPrint);
            this.tabPage8.Controls.Add(this.PassForundefinedDiscountInCashier);
            this.tabPage8.Controls.Add(this.label45);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(839, 391);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "اعدادت الكاشير";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Click += new System.EventHandler(this.tabPage8_Click);
            // mndobin_AddOrDisInCashier
            this.mndobin_AddOrDisInCashier.AutoSize = true;
            this.mndobin_AddOrDisInCashier.BackColor = System.Drawing.Color.Transparent;
            this.mndobin_AddOrDisInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.mndobin_AddOrDisInCashier.Location = new System.Drawing.Point(72, 371);
            this.mndobin_AddOrDisInCashier.Name = "mndobin_AddOrDisInCashier";
            this.mndobin_AddOrDisInCashier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndobin_AddOrDisInCashier.Size = new System.Drawing.Size(277, 17);
            this.mndobin_AddOrDisInCashier.TabIndex = 212;
            this.mndobin_AddOrDisInCashier.Text = "تطبيق خصم وسطاء المبيعات فى شاشة الكاشير";
            this.mndobin_AddOrDisInCashier.UseVisualStyleBackColor = false;
            // PriceInculdeVAT
            this.PriceInculdeVAT.AutoSize = true;
            this.PriceInculdeVAT.BackColor = System.Drawing.Color.Transparent;
            this.PriceInculdeVAT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PriceInculdeVAT.Location = new System.Drawing.Point(139, 350);
            this.PriceInculdeVAT.Name = "PriceInculdeVAT";
            this.PriceInculdeVAT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PriceInculdeVAT.Size = new System.Drawing.Size(210, 17);
            this.PriceInculdeVAT.TabIndex = 211;
            this.PriceInculdeVAT.Text = "السعر يشمل ضريبة القيمة المضافة";
            this.PriceInculdeVAT.UseVisualStyleBackColor = false;
            // FixedDiscountAfterTotal_label
            this.FixedDiscountAfterTotal_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FixedDiscountAfterTotal_label.AutoSize = true;
            this.FixedDiscountAfterTotal_label.BackColor = System.Drawing.Color.Transparent;
            this.FixedDiscountAfterTotal_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FixedDiscountAfterTotal_label.Location = new System.Drawing.Point(545, 227);
            this.FixedDiscountAfterTotal_label.Name = "FixedDiscountAfterTotal_label";
            this.FixedDiscountAfterTotal_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FixedDiscountAfterTotal_label.Size = new System.Drawing.Size(274, 17);
            this.FixedDiscountAfterTotal_label.TabIndex = 210;
            this.FixedDiscountAfterTotal_label.Text = "تنفيذ الخصم اذا كانت قيمة الاوردر تساوى او اكبر";
            this.FixedDiscountAfterTotal_label.UseVisualStyleBackColor = false;
            this.FixedDiscountAfterTotal_label.CheckedChanged += new System.EventHandler(this.FixedDiscountAfterTotal_label_CheckedChanged);
            // FixedDiscountAfterTotal
            this.FixedDiscountAfterTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FixedDiscountAfterTotal.Enabled = false;
            this.FixedDiscountAfterTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FixedDiscountAfterTotal.Location = new System.Drawing.Point(487, 225);
            this.FixedDiscountAfterTotal.Name = "FixedDiscountAfterTotal";
            this.FixedDiscountAfterTotal.Size = new System.Drawing.Size(70, 20);
            this.FixedDiscountAfterTotal.TabIndex = 209;
            this.FixedDiscountAfterTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // PaidEqualRequestoAuto
            this.PaidEqualRequestoAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaidEqualRequestoAuto.AutoSize = true;
            this.PaidEqualRequestoAuto.BackColor = System.Drawing.Color.Transparent;
            this.PaidEqualRequestoAuto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PaidEqualRequestoAuto.Location = new System.Drawing.Point(110, 272);
            this.PaidEqualRequestoAuto.Name = "PaidEqualRequestoAuto";
            this.PaidEqualRequestoAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaidEqualRequestoAuto.Size = new System.Drawing.Size(239, 17);
            this.PaidEqualRequestoAuto.TabIndex = 208;
            this.PaidEqualRequestoAuto.Text = "المدفوع يساوى المطلوب تلقائيا فى الدفع";
            this.PaidEqualRequestoAuto.UseVisualStyleBackColor = false;
            // CashierFixedDiscountPrcnt
            this.CashierFixedDiscountPrcnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CashierFixedDiscountPrcnt.AutoSize = true;
            this.CashierFixedDiscountPrcnt.BackColor = System.Drawing.Color.Transparent;
            this.CashierFixedDiscountPrcnt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.CashierFixedDiscountPrcnt.Location = new System.Drawing.Point(583, 204);
            this.CashierFixedDiscountPrcnt.Name = "CashierFixedDiscountPrcnt";
            this.CashierFixedDiscountPrcnt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CashierFixedDiscountPrcnt.Size = new System.Drawing.Size(236, 17);
            this.CashierFixedDiscountPrcnt.TabIndex = 207;
            this.CashierFixedDiscountPrcnt.Text = "تحديد نسبة الخصم على اوردرات الكاشير";
            this.CashierFixedDiscountPrcnt.UseVisualStyleBackColor = false;
            this.CashierFixedDiscountPrcnt.CheckedChanged += new System.EventHandler(this.CashierFixedDiscountPrcnt_CheckedChanged);
            // label57
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label57.Location = new System.Drawing.Point(458, 206);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(20, 13);
            this.label57.TabIndex = 205;
            this.label57.Text = "%";
            // CashierFixedDiscountPrcntVal
            this.CashierFixedDiscountPrcntVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CashierFixedDiscountPrcntVal.Enabled = false;
            this.CashierFixedDiscountPrcntVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.CashierFixedDiscountPrcntVal.Location = new System.Drawing.Point(487, 202);
            this.CashierFixedDiscountPrcntVal.Name = "CashierFixedDiscountPrcntVal";
            this.CashierFixedDiscountPrcntVal.Size = new System.Drawing.Size(70, 20);
            this.CashierFixedDiscountPrcntVal.TabIndex = 206;
            this.CashierFixedDiscountPrcntVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // hide_discount_add_Cashier
            this.hide_discount_add_Cashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hide_discount_add_Cashier.AutoSize = true;
            this.hide_discount_add_Cashier.BackColor = System.Drawing.Color.Transparent;
            this.hide_discount_add_Cashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.hide_discount_add_Cashier.Location = new System.Drawing.Point(579, 183);
            this.hide_discount_add_Cashier.Name = "hide_discount_add_Cashier";
            this.hide_discount_add_Cashier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.hide_discount_add_Cashier.Size = new System.Drawing.Size(240, 17);
            this.hide_discount_add_Cashier.TabIndex = 203;
            this.hide_discount_add_Cashier.Text = "إخفاء الخصم والاضافة من شاشة الكاشير";
            this.hide_discount_add_Cashier.UseVisualStyleBackColor = false;
            this.hide_discount_add_Cashier.CheckedChanged += new System.EventHandler(this.hide_discount_add_Cashier_CheckedChanged);
            // printAdditionalControlSheek
            this.printAdditionalControlSheek.AutoSize = true;
            this.printAdditionalControlSheek.BackColor = System.Drawing.Color.Transparent;
            this.printAdditionalControlSheek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printAdditionalControlSheek.Location = new System.Drawing.Point(56, 227);
            this.printAdditionalControlSheek.Name = "printAdditionalControlSheek";
            this.printAdditionalControlSheek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printAdditionalControlSheek.Size = new System.Drawing.Size(289, 17);
            this.printAdditionalControlSheek.TabIndex = 202;
            this.printAdditionalControlSheek.Text = "طباعه شيك كامل فى التحضير اضافي فى الديلفرى";
            this.printAdditionalControlSheek.UseVisualStyleBackColor = false;
            // EnterPaidCashInCashierRecipit
            this.EnterPaidCashInCashierRecipit.AutoSize = true;
            this.EnterPaidCashInCashierRecipit.BackColor = System.Drawing.Color.Transparent;
            this.EnterPaidCashInCashierRecipit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.EnterPaidCashInCashierRecipit.Location = new System.Drawing.Point(52, 331);
            this.EnterPaidCashInCashierRecipit.Name = "EnterPaidCashInCashierRecipit";
            this.EnterPaidCashInCashierRecipit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnterPaidCashInCashierRecipit.Size = new System.Drawing.Size(297, 17);
            this.EnterPaidCashInCashierRecipit.TabIndex = 201;
            this.EnterPaidCashInCashierRecipit.Text = "ادخال المبلغ المدفوع عن طريق اختيار الاوراق النقدية";
            this.EnterPaidCashInCashierRecipit.UseVisualStyleBackColor = false;
            // autoDirectDeliveryToOut
            this.autoDirectDeliveryToOut.AutoSize = true;
            this.autoDirectDeliveryToOut.BackColor = System.Drawing.Color.Transparent;
            this.autoDirectDeliveryToOut.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.autoDirectDeliveryToOut.ForeColor = System.Drawing.Color.Red;
            this.autoDirectDeliveryToOut.Location = new System.Drawing.Point(121, 291);
            this.autoDirectDeliveryToOut.Name = "autoDirectDeliveryToOut";
            this.autoDirectDeliveryToOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.autoDirectDeliveryToOut.Size = new System.Drawing.Size(228, 17);
            this.autoDirectDeliveryToOut.TabIndex = 200;
            this.autoDirectDeliveryToOut.Text = "تحويل طلبات  الديلفرى للتوصيل مباشرة";
            this.autoDirectDeliveryToOut.UseVisualStyleBackColor = false;
            this.autoDirectDeliveryToOut.CheckedChanged += new System.EventHandler(this.autoDirectDeliveryToOut_CheckedChanged);
            // autoRecieveCallCenterOrder
            this.autoRecieveCallCenterOrder.AutoSize = true;
            this.autoRecieveCallCenterOrder.BackColor = System.Drawing.Color.Transparent;
            this.autoRecieveCallCenterOrder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.autoRecieveCallCenterOrder.ForeColor = System.Drawing.Color.Red;
            this.autoRecieveCallCenterOrder.Location = new System.Drawing.Point(136, 311);
            this.autoRecieveCallCenterOrder.Name = "autoRecieveCallCenterOrder";
            this.autoRecieveCallCenterOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.autoRecieveCallCenterOrder.Size = new System.Drawing.Size(213, 17);
            this.autoRecieveCallCenterOrder.TabIndex = 195;
            this.autoRecieveCallCenterOrder.Text = "استقبال تلقائى لاوردرات الكول سنتر";
            this.autoRecieveCallCenterOrder.UseVisualStyleBackColor = false;
            // panel3
            this.panel3.Controls.Add(this.controlSheekIsFullSheek);
            this.panel3.Controls.Add(this.controlsheekIsPreparingOnly);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Location = new System.Drawing.Point(41, 197);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(308, 24);
            this.panel3.TabIndex = 199;
            // controlSheekIsFullSheek
            this.controlSheekIsFullSheek.AutoSize = true;
            this.controlSheekIsFullSheek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.controlSheekIsFullSheek.Location = new System.Drawing.Point(3, 4);
            this.controlSheekIsFullSheek.Name = "controlSheekIsFullSheek";
            this.controlSheekIsFullSheek.Size = new System.Drawing.Size(80, 17);
            this.controlSheekIsFullSheek.TabIndex = 184;
            this.controlSheekIsFullSheek.TabStop = true;
            this.controlSheekIsFullSheek.Text = "شيك كامل";
            this.controlSheekIsFullSheek.UseVisualStyleBackColor = true;
            this.controlSheekIsFullSheek.CheckedChanged += new System.EventHandler(this.controlSheekIsFullSheek_CheckedChanged);
            // controlsheekIsPreparingOnly
            this.controlsheekIsPreparingOnly.AutoSize = true;
            this.controlsheekIsPreparingOnly.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.controlsheekIsPreparingOnly.Location = new System.Drawing.Point(89, 4);
            this.controlsheekIsPreparingOnly.Name = "controlsheekIsPreparingOnly";
            this.controlsheekIsPreparingOnly.Size = new System.Drawing.Size(82, 17);
            this.controlsheekIsPreparingOnly.TabIndex = 183;
            this.controlsheekIsPreparingOnly.TabStop = true;
            this.controlsheekIsPreparingOnly.Text = "تحضير فقط";
            this.controlsheekIsPreparingOnly.UseVisualStyleBackColor = true;
            // label52
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label52.Location = new System.Drawing.Point(176, 6);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(132, 13);
            this.label52.TabIndex = 171;
            this.label52.Text = " شيك التحضير \"الكنترول";
            // edit_table_order_Pass
            this.edit_table_order_Pass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edit_table_order_Pass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.edit_table_order_Pass.Location = new System.Drawing.Point(483, 271);
            this.edit_table_order_Pass.Name = "edit_table_order_Pass";
            this.edit_table_order_Pass.Size = new System.Drawing.Size(158, 20);
            this.edit_table_order_Pass.TabIndex = 139;
            this.edit_table_order_Pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label51
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(25, 183);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(122, 13);
            this.label51.TabIndex = 197;
            this.label51.Text = "يـطبع تلقائياً فى الديلفرى";
            // panel2
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.show_OnlyAvaliableItemsInCashier);
            this.panel2.Controls.Add(this.addToExitRequestInRepeatationInCashier);
            this.panel2.Controls.Add(this.addNewRequestWhenRepeatedInCashier);
            this.panel2.Controls.Add(this.repeatedItemRequestInCashier_label);
            this.panel2.Controls.Add(this.showUnitPriceInCashier);
            this.panel2.Location = new System.Drawing.Point(423, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(399, 79);
            this.panel2.TabIndex = 198;
            // show_OnlyAvaliableItemsInCashier
            this.show_OnlyAvaliableItemsInCashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_OnlyAvaliableItemsInCashier.AutoSize = true;
            this.show_OnlyAvaliableItemsInCashier.BackColor = System.Drawing.Color.Transparent;
            this.show_OnlyAvaliableItemsInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.show_OnlyAvaliableItemsInCashier.Location = new System.Drawing.Point(124, 3);
            this.show_OnlyAvaliableItemsInCashier.Name = "show_OnlyAvaliableItemsInCashier";
            this.show_OnlyAvaliableItemsInCashier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.show_OnlyAvaliableItemsInCashier.Size = new System.Drawing.Size(269, 17);
            this.show_OnlyAvaliableItemsInCashier.TabIndex = 172;
            this.show_OnlyAvaliableItemsInCashier.Text = "اظهار  الاصناف المتاحة فقط فى شاشة الكاشير";
            this.show_OnlyAvaliableItemsInCashier.UseVisualStyleBackColor = false;
            // addToExitRequestInRepeatationInCashier
            this.addToExitRequestInRepeatationInCashier.AutoSize = true;
            this.addToExitRequestInRepeatationInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.addToExitRequestInRepeatationInCashier.Location = new System.Drawing.Point(25, 58);
            this.addToExitRequestInRepeatationInCashier.Name = "addToExitRequestInRepeatationInCashier";
            this.addToExitRequestInRepeatationInCashier.Size = new System.Drawing.Size(179, 17);
            this.addToExitRequestInRepeatationInCashier.TabIndex = 183;
            this.addToExitRequestInRepeatationInCashier.TabStop = true;
            this.addToExitRequestInRepeatationInCashier.Text = "يضاف للكمية فى نفس الصنف";
            this.addToExitRequestInRepeatationInCashier.UseVisualStyleBackColor = true;
            // addNewRequestWhenRepeatedInCashier
            this.addNewRequestWhenRepeatedInCashier.AutoSize = true;
            this.addNewRequestWhenRepeatedInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.addNewRequestWhenRepeatedInCashier.Location = new System.Drawing.Point(88, 39);
            this.addNewRequestWhenRepeatedInCashier.Name = "addNewRequestWhenRepeatedInCashier";
            this.addNewRequestWhenRepeatedInCashier.Size = new System.Drawing.Size(115, 17);
            this.addNewRequestWhenRepeatedInCashier.TabIndex = 182;
            this.addNewRequestWhenRepeatedInCashier.TabStop = true;
            this.addNewRequestWhenRepeatedInCashier.Text = "يضاف كطلب جديد";
            this.addNewRequestWhenRepeatedInCashier.UseVisualStyleBackColor = true;
            // repeatedItemRequestInCashier_label
            this.repeatedItemRequestInCashier_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.repeatedItemRequestInCashier_label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.repeatedItemRequestInCashier_label.Location = new System.Drawing.Point(207, 43);
            this.repeatedItemRequestInCashier_label.Name = "repeatedItemRequestInCashier_label";
            this.repeatedItemRequestInCashier_label.Size = new System.Drawing.Size(189, 27);
            this.repeatedItemRequestInCashier_label.TabIndex = 176;
            this.repeatedItemRequestInCashier_label.Text = "فى حالة طلب صنف موجود فى  قائمة الطلبات فى شاشة الكاشير";
            // showUnitPriceInCashier
            this.showUnitPriceInCashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showUnitPriceInCashier.AutoSize = true;
            this.showUnitPriceInCashier.BackColor = System.Drawing.Color.Transparent;
            this.showUnitPriceInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showUnitPriceInCashier.Location = new System.Drawing.Point(66, 23);
            this.showUnitPriceInCashier.Name = "showUnitPriceInCashier";
            this.showUnitPriceInCashier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showUnitPriceInCashier.Size = new System.Drawing.Size(327, 17);
            this.showUnitPriceInCashier.TabIndex = 174;
            this.showUnitPriceInCashier.Text = "اظهار السعر الى جانب الوحدة/ الصنف فى شاشة الكاشير";
            this.showUnitPriceInCashier.UseVisualStyleBackColor = false;
            // label46
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label46.Location = new System.Drawing.Point(229, 249);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 13);
            this.label46.TabIndex = 196;
            this.label46.Text = "طابعة شيك التحضير";
            // PassForDefinedDiscountInCashier
            this.PassForDefinedDiscountInCashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PassForDefinedDiscountInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PassForDefinedDiscountInCashier.Location = new System.Drawing.Point(478, 117);
            this.PassForDefinedDiscountInCashier.Name = "PassForDefinedDiscountInCashier";
            this.PassForDefinedDiscountInCashier.Size = new System.Drawing.Size(156, 20);
            this.PassForDefinedDiscountInCashier.TabIndex = 138;
            this.PassForDefinedDiscountInCashier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label4
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label4.Location = new System.Drawing.Point(669, 267);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 27);
            this.label4.TabIndex = 137;
            this.label4.Text = "باسورد تعديل اوردر بالطاولة فى شاشة الكاشير";
            // unprintItemsWithoutKitchin
            this.unprintItemsWithoutKitchin.AutoSize = true;
            this.unprintItemsWithoutKitchin.BackColor = System.Drawing.Color.Transparent;
            this.unprintItemsWithoutKitchin.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unprintItemsWithoutKitchin.Location = new System.Drawing.Point(38, 160);
            this.unprintItemsWithoutKitchin.Name = "unprintItemsWithoutKitchin";
            this.unprintItemsWithoutKitchin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unprintItemsWithoutKitchin.Size = new System.Drawing.Size(307, 17);
            this.unprintItemsWithoutKitchin.TabIndex = 193;
            this.unprintItemsWithoutKitchin.Text = "عدم طباعة اوردرات تحضير للمطابخ للاصناف بدون مطبخ";
            this.unprintItemsWithoutKitchin.UseVisualStyleBackColor = false;
            // label9
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label9.Location = new System.Drawing.Point(643, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(176, 27);
            this.label9.TabIndex = 136;
            this.label9.Text = "باسورد الخصم بنسبة لا تتعدى الحد الاقصى للخصم فى الكاشير";
            // delivery_prepare_panel
            this.delivery_prepare_panel.Controls.Add(this.label14);
            this.delivery_prepare_panel.Controls.Add(this.delivery_prepar);
            this.delivery_prepare_panel.Controls.Add(this.label13);
            this.delivery_prepare_panel.Location = new System.Drawing.Point(59, 108);
            this.delivery_prepare_panel.Name = "delivery_prepare_panel";
            this.delivery_prepare_panel.Size = new System.Drawing.Size(296, 30);
            this.delivery_prepare_panel.TabIndex = 168;
            // label14
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(1, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 154;
            this.label14.Text = "دقيقة";
            // delivery_prepar
            this.delivery_prepar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.delivery_prepar.Location = new System.Drawing.Point(43, 5);
            this.delivery_prepar.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.delivery_prepar.Name = "delivery_prepar";
            this.delivery_prepar.Size = new System.Drawing.Size(70, 20);
            this.delivery_prepar.TabIndex = 153;
            this.delivery_prepar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(125, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(168, 13);
            this.label13.TabIndex = 152;
            this.label13.Text = "وقت التحضير الاوردر الافتراضى";
            // kitchenbones
            this.kitchenbones.AutoSize = true;
            this.kitchenbones.BackColor = System.Drawing.Color.Transparent;
            this.kitchenbones.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.kitchenbones.Location = new System.Drawing.Point(165, 139);
            this.kitchenbones.Name = "kitchenbones";
            this.kitchenbones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kitchenbones.Size = new System.Drawing.Size(180, 17);
            this.kitchenbones.TabIndex = 153;
            this.kitchenbones.Text = "طباعة اوردرات تحضير للمطابخ";
            this.kitchenbones.UseVisualStyleBackColor = false;
            // label29
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(455, 90);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 178;
            this.label29.Text = "%";
            // printercode
            this.printercode.FormattingEnabled = true;
            this.printercode.Location = new System.Drawing.Point(102, 205);
            this.printercode.Name = "printercode";
            this.printercode.Size = new System.Drawing.Size(10, 21);
            this.printercode.TabIndex = 152;
            this.printercode.Visible = false;
            this.printercode.SelectedIndexChanged += new System.EventHandler(this.printercode_SelectedIndexChanged);
            // end_table_Print_sheek
            this.end_table_Print_sheek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.end_table_Print_sheek.AutoSize = true;
            this.end_table_Print_sheek.BackColor = System.Drawing.Color.Transparent;
            this.end_table_Print_sheek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.end_table_Print_sheek.Location = new System.Drawing.Point(646, 248);
            this.end_table_Print_sheek.Name = "end_table_Print_sheek";
            this.end_table_Print_sheek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_table_Print_sheek.Size = new System.Drawing.Size(173, 17);
            this.end_table_Print_sheek.TabIndex = 154;
            this.end_table_Print_sheek.Text = "طباعة شيك عند انهاء الطاولة";
            this.end_table_Print_sheek.UseVisualStyleBackColor = false;
            // printername
            this.printername.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.printername.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.printername.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printername.FormattingEnabled = true;
            this.printername.Location = new System.Drawing.Point(44, 246);
            this.printername.Name = "printername";
            this.printername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printername.Size = new System.Drawing.Size(158, 21);
            this.printername.TabIndex = 151;
            this.printername.SelectedIndexChanged += new System.EventHandler(this.printername_SelectedIndexChanged);
            // printDeliveryTicketForDeliveryMan
            this.printDeliveryTicketForDeliveryMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printDeliveryTicketForDeliveryMan.AutoSize = true;
            this.printDeliveryTicketForDeliveryMan.BackColor = System.Drawing.Color.Transparent;
            this.printDeliveryTicketForDeliveryMan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printDeliveryTicketForDeliveryMan.Location = new System.Drawing.Point(525, 318);
            this.printDeliveryTicketForDeliveryMan.Name = "printDeliveryTicketForDeliveryMan";
            this.printDeliveryTicketForDeliveryMan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printDeliveryTicketForDeliveryMan.Size = new System.Drawing.Size(291, 17);
            this.printDeliveryTicketForDeliveryMan.TabIndex = 194;
            this.printDeliveryTicketForDeliveryMan.Tag = "من خلال شاشة التوصيل";
            this.printDeliveryTicketForDeliveryMan.Text = "طباعة تيكت للطيار عند خروج اوردر الديلفرى للتوصيل";
            this.printDeliveryTicketForDeliveryMan.UseVisualStyleBackColor = false;
            // print_control_sheek
            this.print_control_sheek.AutoSize = true;
            this.print_control_sheek.BackColor = System.Drawing.Color.Transparent;
            this.print_control_sheek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.print_control_sheek.Location = new System.Drawing.Point(154, 178);
            this.print_control_sheek.Name = "print_control_sheek";
            this.print_control_sheek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_control_sheek.Size = new System.Drawing.Size(191, 17);
            this.print_control_sheek.TabIndex = 150;
            this.print_control_sheek.Text = "طباعة شيك التحضير \"الكنترول \"";
            this.print_control_sheek.UseVisualStyleBackColor = false;
            this.print_control_sheek.CheckedChanged += new System.EventHandler(this.print_control_sheek_CheckedChanged);
            // delivery_order_out_PrintSheek
            this.delivery_order_out_PrintSheek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.delivery_order_out_PrintSheek.AutoSize = true;
            this.delivery_order_out_PrintSheek.BackColor = System.Drawing.Color.Transparent;
            this.delivery_order_out_PrintSheek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.delivery_order_out_PrintSheek.Location = new System.Drawing.Point(558, 342);
            this.delivery_order_out_PrintSheek.Name = "delivery_order_out_PrintSheek";
            this.delivery_order_out_PrintSheek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.delivery_order_out_PrintSheek.Size = new System.Drawing.Size(258, 17);
            this.delivery_order_out_PrintSheek.TabIndex = 167;
            this.delivery_order_out_PrintSheek.Tag = "من خلال شاشة التوصيل";
            this.delivery_order_out_PrintSheek.Text = "طباعة شيك عند خروج اوردر الديلفرى للتوصيل";
            this.delivery_order_out_PrintSheek.UseVisualStyleBackColor = false;
            // label27
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(170, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(196, 13);
            this.label27.TabIndex = 171;
            this.label27.Text = "نسبة الخدمة على اوردرات التيك أوى";
            // printTakawayTicket
            this.printTakawayTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printTakawayTicket.AutoSize = true;
            this.printTakawayTicket.BackColor = System.Drawing.Color.Transparent;
            this.printTakawayTicket.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printTakawayTicket.Location = new System.Drawing.Point(172, 6);
            this.printTakawayTicket.Name = "printTakawayTicket";
            this.printTakawayTicket.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printTakawayTicket.Size = new System.Drawing.Size(195, 17);
            this.printTakawayTicket.TabIndex = 192;
            this.printTakawayTicket.Text = "طباعة تيكت برقم شيك التيك أوى";
            this.printTakawayTicket.UseVisualStyleBackColor = false;
            // label28
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(74, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(20, 13);
            this.label28.TabIndex = 170;
            this.label28.Text = "%";
            // ViewBusyOnAddMode
            this.ViewBusyOnAddMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewBusyOnAddMode.AutoSize = true;
            this.ViewBusyOnAddMode.BackColor = System.Drawing.Color.Transparent;
            this.ViewBusyOnAddMode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ViewBusyOnAddMode.Location = new System.Drawing.Point(550, 296);
            this.ViewBusyOnAddMode.Name = "ViewBusyOnAddMode";
            this.ViewBusyOnAddMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ViewBusyOnAddMode.Size = new System.Drawing.Size(266, 17);
            this.ViewBusyOnAddMode.TabIndex = 191;
            this.ViewBusyOnAddMode.Text = "عرض الطاولة المشغولة فى وضع اضافة الطلب";
            this.ViewBusyOnAddMode.UseVisualStyleBackColor = false;
            // takeAwaySerivcePercent
            this.takeAwaySerivcePercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.takeAwaySerivcePercent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.takeAwaySerivcePercent.Location = new System.Drawing.Point(99, 44);
            this.takeAwaySerivcePercent.Name = "takeAwaySerivcePercent";
            this.takeAwaySerivcePercent.Size = new System.Drawing.Size(70, 20);
            this.takeAwaySerivcePercent.TabIndex = 173;
            this.takeAwaySerivcePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // host_panel
            this.host_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.host_panel.Controls.Add(this.passForHostOrder);
            this.host_panel.Controls.Add(this.hostOrderPass);
            this.host_panel.Location = new System.Drawing.Point(51, 73);
            this.host_panel.Name = "host_panel";
            this.host_panel.Size = new System.Drawing.Size(307, 26);
            this.host_panel.TabIndex = 148;
            // passForHostOrder
            this.passForHostOrder.AutoSize = true;
            this.passForHostOrder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.passForHostOrder.Location = new System.Drawing.Point(139, 6);
            this.passForHostOrder.Name = "passForHostOrder";
            this.passForHostOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.passForHostOrder.Size = new System.Drawing.Size(165, 17);
            this.passForHostOrder.TabIndex = 24;
            this.passForHostOrder.Text = "عمل باسورد لاوردر الضيافة";
            this.passForHostOrder.UseVisualStyleBackColor = true;
            // hostOrderPass
            this.hostOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.hostOrderPass.Location = new System.Drawing.Point(2, 3);
            this.hostOrderPass.Name = "hostOrderPass";
            this.hostOrderPass.Size = new System.Drawing.Size(134, 20);
            this.hostOrderPass.TabIndex = 1;
            this.hostOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label42
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label42.Location = new System.Drawing.Point(658, 361);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 27);
            this.label42.TabIndex = 188;
            this.label42.Text = "باسورد إلغاء خروج اوردر  ديلفرى للتوصيل";
            // MaxAllowedDiscountWithpassInCashier_label
            this.MaxAllowedDiscountWithpassInCashier_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaxAllowedDiscountWithpassInCashier_label.AutoSize = true;
            this.MaxAllowedDiscountWithpassInCashier_label.BackColor = System.Drawing.Color.Transparent;
            this.MaxAllowedDiscountWithpassInCashier_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.MaxAllowedDiscountWithpassInCashier_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MaxAllowedDiscountWithpassInCashier_label.Location = new System.Drawing.Point(560, 90);
            this.MaxAllowedDiscountWithpassInCashier_label.Name = "MaxAllowedDiscountWithpassInCashier_label";
            this.MaxAllowedDiscountWithpassInCashier_label.Size = new System.Drawing.Size(259, 13);
            this.MaxAllowedDiscountWithpassInCashier_label.TabIndex = 177;
            this.MaxAllowedDiscountWithpassInCashier_label.Text = "الحد الاقصى لنسبة الخصم على اوردرات الكاشير";
            // PassForCancelOrderForDelivery
            this.PassForCancelOrderForDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PassForCancelOrderForDelivery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PassForCancelOrderForDelivery.Location = new System.Drawing.Point(488, 362);
            this.PassForCancelOrderForDelivery.Name = "PassForCancelOrderForDelivery";
            this.PassForCancelOrderForDelivery.Size = new System.Drawing.Size(158, 20);
            this.PassForCancelOrderForDelivery.TabIndex = 189;
            this.PassForCancelOrderForDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // MaxAllowedDiscountWithpassInCashier
            this.MaxAllowedDiscountWithpassInCashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaxAllowedDiscountWithpassInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.MaxAllowedDiscountWithpassInCashier.Location = new System.Drawing.Point(484, 86);
            this.MaxAllowedDiscountWithpassInCashier.Name = "MaxAllowedDiscountWithpassInCashier";
            this.MaxAllowedDiscountWithpassInCashier.Size = new System.Drawing.Size(70, 20);
            this.MaxAllowedDiscountWithpassInCashier.TabIndex = 179;
            this.MaxAllowedDiscountWithpassInCashier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // unprintTakawayWithKitchenPrint
            this.unprintTakawayWithKitchenPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unprintTakawayWithKitchenPrint.AutoSize = true;
            this.unprintTakawayWithKitchenPrint.BackColor = System.Drawing.Color.Transparent;
            this.unprintTakawayWithKitchenPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unprintTakawayWithKitchenPrint.Location = new System.Drawing.Point(4, 26);
            this.unprintTakawayWithKitchenPrint.Name = "unprintTakawayWithKitchenPrint";
            this.unprintTakawayWithKitchenPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unprintTakawayWithKitchenPrint.Size = new System.Drawing.Size(363, 17);
            this.unprintTakawayWithKitchenPrint.TabIndex = 187;
            this.unprintTakawayWithKitchenPrint.Text = "عدم طباعة شيك التيك أوى فى حال طباعة اوردرات تحضير المطابخ";
            this.unprintTakawayWithKitchenPrint.UseVisualStyleBackColor = false;
            // PassForundefinedDiscountInCashier
            this.PassForundefinedDiscountInCashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PassForundefinedDiscountInCashier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PassForundefinedDiscountInCashier.Location = new System.Drawing.Point(479, 155);
            this.PassForundefinedDiscountInCashier.Name = "PassForundefinedDiscountInCashier";
            this.PassForundefinedDiscountInCashier.Size = new System.Drawing.Size(158, 20);
            this.PassForundefinedDiscountInCashier.TabIndex = 181;
            this.PassForundefinedDiscountInCashier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label45
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(658, 148);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(147, 28);
            this.label45.TabIndex = 180;
            this.label45.Text = "باسورد الخصم الغير محدد بحد أقصى فى الكاشير";
            // tabPage6
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.groupBox2);
            this.tabPage6.Controls.Add(this.groupBox1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(839, 391);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "نظام الشفتات";
            this.tabPage6.UseVisualStyleBackColor = true;
            // groupBox6
            this.groupBox6.Controls.Add(this.savecompontent);
            this.groupBox6.Controls.Add(this.bankid);
            this.groupBox6.Controls.Add(this.bankname);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.dataGridView1);
            this.groupBox6.Controls.Add(this.bankJardShiftEnd);
            this.groupBox6.Controls.Add(this.bankJardShiftStart);
            this.groupBox6.Location = new System.Drawing.Point(242, 219);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(553, 166);
            this.groupBox6.TabIndex = 188;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "خزائن الشفت";
            // savecompontent
            this.savecompontent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(359, 89);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(113, 26);
            this.savecompontent.TabIndex = 192;
            this.savecompontent.Text = "اضافة الخزينة";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // bankid
            this.bankid.FormattingEnabled = true;
            this.bankid.Location = new System.Drawing.Point(319, 59);
            this.bankid.Name = "bankid";
            this.bankid.Size = new System.Drawing.Size(10, 21);
            this.bankid.TabIndex = 191;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // bankname
            this.bankname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Location = new System.Drawing.Point(319, 62);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(171, 21);
            this.bankname.TabIndex = 190;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // label54
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(496, 66);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(40, 14);
            this.label54.TabIndex = 189;
            this.label54.Text = "الخزينة";
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(32, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(281, 118);
            this.dataGridView1.TabIndex = 188;
            // groupcode
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 60;
            // groupname
            this.groupname.HeaderText = "الخزينة";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // del
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 70;
            // bankJardShiftEnd
            this.bankJardShiftEnd.AutoSize = true;
            this.bankJardShiftEnd.Location = new System.Drawing.Point(178, 19);
            this.bankJardShiftEnd.Name = "bankJardShiftEnd";
            this.bankJardShiftEnd.Size = new System.Drawing.Size(167, 17);
            this.bankJardShiftEnd.TabIndex = 187;
            this.bankJardShiftEnd.Text = "جرد الخزائن فى نهاية كل شفت";
            this.bankJardShiftEnd.UseVisualStyleBackColor = true;
            // bankJardShiftStart
            this.bankJardShiftStart.AutoSize = true;
            this.bankJardShiftStart.Location = new System.Drawing.Point(358, 20);
            this.bankJardShiftStart.Name = "bankJardShiftStart";
            this.bankJardShiftStart.Size = new System.Drawing.Size(167, 17);
            this.bankJardShiftStart.TabIndex = 186;
            this.bankJardShiftStart.Text = "جرد الخزائن فى بداية كل شفت";
            this.bankJardShiftStart.UseVisualStyleBackColor = true;
            // groupBox2
            this.groupBox2.Controls.Add(this.shiftrepprint);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.readShiftIncomePass);
            this.groupBox2.Controls.Add(this.ShiftPerPC);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(597, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(204, 186);
            this.groupBox2.TabIndex = 185;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نظام الشفتات";
            // shiftrepprint
            this.shiftrepprint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.shiftrepprint.Location = new System.Drawing.Point(37, 163);
            this.shiftrepprint.Name = "shiftrepprint";
            this.shiftrepprint.Size = new System.Drawing.Size(158, 20);
            this.shiftrepprint.TabIndex = 142;
            this.shiftrepprint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(41, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(154, 13);
            this.label7.TabIndex = 144;
            this.label7.Text = "باسورد طباعة تقرير  الشفت ";
            // label8
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(53, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(142, 13);
            this.label8.TabIndex = 145;
            this.label8.Text = "باسورد قراءة إيراد الشفت";
            // readShiftIncomePass
            this.readShiftIncomePass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.readShiftIncomePass.Location = new System.Drawing.Point(37, 124);
            this.readShiftIncomePass.Name = "readShiftIncomePass";
            this.readShiftIncomePass.Size = new System.Drawing.Size(158, 20);
            this.readShiftIncomePass.TabIndex = 141;
            this.readShiftIncomePass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // ShiftPerPC
            this.ShiftPerPC.AutoSize = true;
            this.ShiftPerPC.Checked = true;
            this.ShiftPerPC.Location = new System.Drawing.Point(54, 19);
            this.ShiftPerPC.Name = "ShiftPerPC";
            this.ShiftPerPC.Size = new System.Drawing.Size(141, 17);
            this.ShiftPerPC.TabIndex = 157;
            this.ShiftPerPC.TabStop = true;
            this.ShiftPerPC.Text = "شفت لكل جهاز على حدة";
            this.ShiftPerPC.UseVisualStyleBackColor = true;
            this.ShiftPerPC.CheckedChanged += new System.EventHandler(this.ShiftPerPC_CheckedChanged);
            // radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(72, 58);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(123, 17);
            this.radioButton1.TabIndex = 158;
            this.radioButton1.Text = "شفت واحد لكل الفرع";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // label15
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(22, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(173, 27);
            this.label15.TabIndex = 159;
            this.label15.Text = "امكانية استخدام الشفت باكثر من مستخدم";
            this.label15.Visible = false;
            // label18
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(4, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(191, 16);
            this.label18.TabIndex = 166;
            this.label18.Text = "لايمكن استخدام ترقيم منفصل / شفت";
            // groupBox1
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.ordertype_count);
            this.groupBox1.Controls.Add(this.restart_count_label);
            this.groupBox1.Controls.Add(this.shift_count);
            this.groupBox1.Controls.Add(this.restart_count_pass);
            this.groupBox1.Controls.Add(this.continued_count);
            this.groupBox1.Controls.Add(this.manual_count);
            this.groupBox1.Location = new System.Drawing.Point(380, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 177);
            this.groupBox1.TabIndex = 184;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ترقيم الشيكات";
            // label19
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(2, 84);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(189, 18);
            this.label19.TabIndex = 169;
            this.label19.Text = "يرجى انهاء حسابات الشفت قبل اغلاقة";
            this.label19.Visible = false;
            // ordertype_count
            this.ordertype_count.AutoSize = true;
            this.ordertype_count.Location = new System.Drawing.Point(6, 18);
            this.ordertype_count.Name = "ordertype_count";
            this.ordertype_count.Size = new System.Drawing.Size(185, 17);
            this.ordertype_count.TabIndex = 162;
            this.ordertype_count.Text = "ترقيم منفصل لكل نوع من الاوردرات";
            this.ordertype_count.UseVisualStyleBackColor = true;
            // restart_count_label
            this.restart_count_label.AutoSize = true;
            this.restart_count_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.restart_count_label.Location = new System.Drawing.Point(60, 129);
            this.restart_count_label.Name = "restart_count_label";
            this.restart_count_label.Size = new System.Drawing.Size(131, 13);
            this.restart_count_label.TabIndex = 168;
            this.restart_count_label.Text = "باسورد اعادة بدء الترقيم";
            this.restart_count_label.Visible = false;
            // shift_count
            this.shift_count.AutoSize = true;
            this.shift_count.Location = new System.Drawing.Point(55, 62);
            this.shift_count.Name = "shift_count";
            this.shift_count.Size = new System.Drawing.Size(136, 17);
            this.shift_count.TabIndex = 163;
            this.shift_count.Text = "ترقيم منفصل لكل شفت";
            this.shift_count.UseVisualStyleBackColor = true;
            this.shift_count.CheckedChanged += new System.EventHandler(this.shift_count_CheckedChanged);
            // restart_count_pass
            this.restart_count_pass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.restart_count_pass.Location = new System.Drawing.Point(17, 152);
            this.restart_count_pass.Name = "restart_count_pass";
            this.restart_count_pass.Size = new System.Drawing.Size(158, 20);
            this.restart_count_pass.TabIndex = 167;
            this.restart_count_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.restart_count_pass.Visible = false;
            // continued_count
            this.continued_count.AutoSize = true;
            this.continued_count.Checked = true;
            this.continued_count.Location = new System.Drawing.Point(20, 40);
            this.continued_count.Name = "continued_count";
            this.continued_count.Size = new System.Drawing.Size(171, 17);
            this.continued_count.TabIndex = 164;
            this.continued_count.TabStop = true;
            this.continued_count.Text = "ترقيم مستمر للشيكات لكل فرع";
            this.continued_count.UseVisualStyleBackColor = true;
            // manual_count
            this.manual_count.AutoSize = true;
            this.manual_count.Location = new System.Drawing.Point(49, 107);
            this.manual_count.Name = "manual_count";
            this.manual_count.Size = new System.Drawing.Size(142, 17);
            this.manual_count.TabIndex = 165;
            this.manual_count.Text = "بدء ترقيم جديد عند الطلب";
            this.manual_count.UseVisualStyleBackColor = true;
            this.manual_count.CheckedChanged += new System.EventHandler(this.manual_count_CheckedChanged);
            // tabPage7
            this.tabPage7.Controls.Add(this.groupBox3);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(839, 391);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "شاشة عرض اوردر";
            this.tabPage7.UseVisualStyleBackColor = true;
            // groupBox3
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.printHostOrderPass);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.printTakeAwayOrderPass);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.printDeliveryOrderPass);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.printResturantOrderPass);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.EditHostOrderPass);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.EditTakeAwayOrderPass);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.EditDeliveryOrderPass);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.EditResturantOrderPass);
            this.groupBox3.Location = new System.Drawing.Point(476, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(278, 280);
            this.groupBox3.TabIndex = 186;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "شاشة عرض اوردر";
            // label30
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(6, 248);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(264, 27);
            this.label30.TabIndex = 170;
            this.label30.Text = "يرجى العلم انه لا يمكن طباعة او تعديل شيكات الشفت بعد اغلاقة";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label47
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label47.Location = new System.Drawing.Point(134, 225);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(141, 13);
            this.label47.TabIndex = 169;
            this.label47.Text = "باسورد طباعة شيك ضيافة";
            // printHostOrderPass
            this.printHostOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printHostOrderPass.Location = new System.Drawing.Point(4, 222);
            this.printHostOrderPass.Name = "printHostOrderPass";
            this.printHostOrderPass.Size = new System.Drawing.Size(118, 20);
            this.printHostOrderPass.TabIndex = 170;
            this.printHostOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label48
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label48.Location = new System.Drawing.Point(123, 196);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(152, 13);
            this.label48.TabIndex = 167;
            this.label48.Text = "باسورد طباعة شيك تيك أوى";
            // printTakeAwayOrderPass
            this.printTakeAwayOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printTakeAwayOrderPass.Location = new System.Drawing.Point(4, 193);
            this.printTakeAwayOrderPass.Name = "printTakeAwayOrderPass";
            this.printTakeAwayOrderPass.Size = new System.Drawing.Size(118, 20);
            this.printTakeAwayOrderPass.TabIndex = 168;
            this.printTakeAwayOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label49
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label49.Location = new System.Drawing.Point(128, 167);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(147, 13);
            this.label49.TabIndex = 165;
            this.label49.Text = "باسورد طباعة شيك ديلفرى";
            // printDeliveryOrderPass
            this.printDeliveryOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printDeliveryOrderPass.Location = new System.Drawing.Point(4, 164);
            this.printDeliveryOrderPass.Name = "printDeliveryOrderPass";
            this.printDeliveryOrderPass.Size = new System.Drawing.Size(118, 20);
            this.printDeliveryOrderPass.TabIndex = 166;
            this.printDeliveryOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label50
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label50.Location = new System.Drawing.Point(140, 138);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(135, 13);
            this.label50.TabIndex = 163;
            this.label50.Text = "باسورد طباعة شيك صالة";
            // printResturantOrderPass
            this.printResturantOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printResturantOrderPass.Location = new System.Drawing.Point(4, 135);
            this.printResturantOrderPass.Name = "printResturantOrderPass";
            this.printResturantOrderPass.Size = new System.Drawing.Size(118, 20);
            this.printResturantOrderPass.TabIndex = 164;
            this.printResturantOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label17
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(134, 109);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(139, 13);
            this.label17.TabIndex = 161;
            this.label17.Text = "باسورد تعديل شيك ضيافة";
            // EditHostOrderPass
            this.EditHostOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.EditHostOrderPass.Location = new System.Drawing.Point(4, 106);
            this.EditHostOrderPass.Name = "EditHostOrderPass";
            this.EditHostOrderPass.Size = new System.Drawing.Size(118, 20);
            this.EditHostOrderPass.TabIndex = 162;
            this.EditHostOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label16
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(123, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 13);
            this.label16.TabIndex = 159;
            this.label16.Text = "باسورد تعديل شيك تيك أوى";
            // EditTakeAwayOrderPass
            this.EditTakeAwayOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.EditTakeAwayOrderPass.Location = new System.Drawing.Point(4, 77);
            this.EditTakeAwayOrderPass.Name = "EditTakeAwayOrderPass";
            this.EditTakeAwayOrderPass.Size = new System.Drawing.Size(118, 20);
            this.EditTakeAwayOrderPass.TabIndex = 160;
            this.EditTakeAwayOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label10
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(128, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(145, 13);
            this.label10.TabIndex = 157;
            this.label10.Text = "باسورد تعديل شيك ديلفرى";
            // EditDeliveryOrderPass
            this.EditDeliveryOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.EditDeliveryOrderPass.Location = new System.Drawing.Point(4, 48);
            this.EditDeliveryOrderPass.Name = "EditDeliveryOrderPass";
            this.EditDeliveryOrderPass.Size = new System.Drawing.Size(118, 20);
            this.EditDeliveryOrderPass.TabIndex = 158;
            this.EditDeliveryOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(140, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(133, 13);
            this.label11.TabIndex = 155;
            this.label11.Text = "باسورد تعديل شيك صالة";
            // EditResturantOrderPass
            this.EditResturantOrderPass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.EditResturantOrderPass.Location = new System.Drawing.Point(4, 19);
            this.EditResturantOrderPass.Name = "EditResturantOrderPass";
            this.EditResturantOrderPass.Size = new System.Drawing.Size(118, 20);
            this.EditResturantOrderPass.TabIndex = 156;
            this.EditResturantOrderPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // tabPage9
            this.tabPage9.Controls.Add(this.printCustName_Tel_InCheck);
            this.tabPage9.Controls.Add(this.addationalCardPoints);
            this.tabPage9.Controls.Add(this.label58);
            this.tabPage9.Controls.Add(this.Loyality_PointsToOneCash);
            this.tabPage9.Controls.Add(this.label56);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(839, 391);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "كروت الولاء";
            this.tabPage9.UseVisualStyleBackColor = true;
            // printCustName_Tel_InCheck
            this.printCustName_Tel_InCheck.AutoSize = true;
            this.printCustName_Tel_InCheck.BackColor = System.Drawing.Color.Transparent;
            this.printCustName_Tel_InCheck.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printCustName_Tel_InCheck.Location = new System.Drawing.Point(582, 128);
            this.printCustName_Tel_InCheck.Name = "printCustName_Tel_InCheck";
            this.printCustName_Tel_InCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printCustName_Tel_InCheck.Size = new System.Drawing.Size(236, 17);
            this.printCustName_Tel_InCheck.TabIndex = 209;
            this.printCustName_Tel_InCheck.Text = "طباعة اسم العميل و التليفون فى  الشيك";
            this.printCustName_Tel_InCheck.UseVisualStyleBackColor = false;
            // addationalCardPoints
            this.addationalCardPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addationalCardPoints.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.addationalCardPoints.Location = new System.Drawing.Point(467, 87);
            this.addationalCardPoints.Name = "addationalCardPoints";
            this.addationalCardPoints.Size = new System.Drawing.Size(110, 20);
            this.addationalCardPoints.TabIndex = 208;
            this.addationalCardPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label58
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(583, 87);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(250, 13);
            this.label58.TabIndex = 207;
            this.label58.Text = "نقاط اضافية مع اول طلب للعميل - الكارت المميز";
            // Loyality_PointsToOneCash
            this.Loyality_PointsToOneCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Loyality_PointsToOneCash.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Loyality_PointsToOneCash.Location = new System.Drawing.Point(467, 45);
            this.Loyality_PointsToOneCash.Name = "Loyality_PointsToOneCash";
            this.Loyality_PointsToOneCash.Size = new System.Drawing.Size(110, 20);
            this.Loyality_PointsToOneCash.TabIndex = 140;
            this.Loyality_PointsToOneCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Loyality_PointsToOneCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PointsToOneCash_KeyPress);
            // label56
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label56.Location = new System.Drawing.Point(600, 52);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(221, 13);
            this.label56.TabIndex = 139;
            this.label56.Text = "عدد النقاط مقابل وحدة نقدية (ريال / جنيه )";
            // tabPage2
            this.tabPage2.Controls.Add(this.QRCodeEnglishName);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.printSheekQR);
            this.tabPage2.Controls.Add(this.unprintShiftSerial);
            this.tabPage2.Controls.Add(this.printSheekSerial);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.sheekDesginID);
            this.tabPage2.Controls.Add(this.sheekHeaderfontSize);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.sheekHeader);
            this.tabPage2.Controls.Add(this.sheekFooterfontSize);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.sheek_footer);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.PictureBox1);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(953, 429);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "     اعدادت طباعة الشيك     ";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // printSheekQR
            this.printSheekQR.AutoSize = true;
            this.printSheekQR.BackColor = System.Drawing.Color.Transparent;
            this.printSheekQR.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printSheekQR.Location = new System.Drawing.Point(509, 347);
            this.printSheekQR.Name = "printSheekQR";
            this.printSheekQR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printSheekQR.Size = new System.Drawing.Size(145, 17);
            this.printSheekQR.TabIndex = 212;
            this.printSheekQR.Text = "طباعة QR Code الشيك";
            this.printSheekQR.UseVisualStyleBackColor = false;
            // unprintShiftSerial
            this.unprintShiftSerial.AutoSize = true;
            this.unprintShiftSerial.BackColor = System.Drawing.Color.Transparent;
            this.unprintShiftSerial.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unprintShiftSerial.Location = new System.Drawing.Point(773, 370);
            this.unprintShiftSerial.Name = "unprintShiftSerial";
            this.unprintShiftSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unprintShiftSerial.Size = new System.Drawing.Size(143, 17);
            this.unprintShiftSerial.TabIndex = 211;
            this.unprintShiftSerial.Text = "عدم طباعة رقم الشفت";
            this.unprintShiftSerial.UseVisualStyleBackColor = false;
            this.unprintShiftSerial.Visible = false;
            // printSheekSerial
            this.printSheekSerial.AutoSize = true;
            this.printSheekSerial.BackColor = System.Drawing.Color.Transparent;
            this.printSheekSerial.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printSheekSerial.Location = new System.Drawing.Point(773, 347);
            this.printSheekSerial.Name = "printSheekSerial";
            this.printSheekSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printSheekSerial.Size = new System.Drawing.Size(144, 17);
            this.printSheekSerial.TabIndex = 210;
            this.printSheekSerial.Text = "طباعة مسلسل الشيك";
            this.printSheekSerial.UseVisualStyleBackColor = false;
            // label55
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label55.Location = new System.Drawing.Point(850, 272);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(70, 13);
            this.label55.TabIndex = 198;
            this.label55.Text = "تصميم شيك";
            // sheekDesginID
            this.sheekDesginID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sheekDesginID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sheekDesginID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sheekDesginID.FormattingEnabled = true;
            this.sheekDesginID.Items.AddRange(new object[] {
            "تصميم 1",
            "تصميم 2",
            "تصميم 3 عربى - انجليزى",
            "تصميم 4"});
            this.sheekDesginID.Location = new System.Drawing.Point(655, 269);
            this.sheekDesginID.Name = "sheekDesginID";
            this.sheekDesginID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sheekDesginID.Size = new System.Drawing.Size(189, 21);
            this.sheekDesginID.TabIndex = 197;
            // sheekHeaderfontSize
            this.sheekHeaderfontSize.Location = new System.Drawing.Point(710, 177);
            this.sheekHeaderfontSize.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.sheekHeaderfontSize.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.sheekHeaderfontSize.Name = "sheekHeaderfontSize";
            this.sheekHeaderfontSize.Size = new System.Drawing.Size(70, 20);
            this.sheekHeaderfontSize.TabIndex = 179;
            this.sheekHeaderfontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sheekHeaderfontSize.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // label32
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(793, 179);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 13);
            this.label32.TabIndex = 178;
            this.label32.Text = "حجم نص بداية الشيك";
            // label33
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(820, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 13);
            this.label33.TabIndex = 176;
            this.label33.Text = "نص بداية الشيك";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // sheekHeader
            this.sheekHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sheekHeader.Location = new System.Drawing.Point(655, 76);
            this.sheekHeader.Multiline = true;
            this.sheekHeader.Name = "sheekHeader";
            this.sheekHeader.Size = new System.Drawing.Size(253, 80);
            this.sheekHeader.TabIndex = 177;
            this.sheekHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // sheekFooterfontSize
            this.sheekFooterfontSize.Location = new System.Drawing.Point(84, 175);
            this.sheekFooterfontSize.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.sheekFooterfontSize.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.sheekFooterfontSize.Name = "sheekFooterfontSize";
            this.sheekFooterfontSize.Size = new System.Drawing.Size(70, 20);
            this.sheekFooterfontSize.TabIndex = 175;
            this.sheekFooterfontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sheekFooterfontSize.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // label31
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(165, 177);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(122, 13);
            this.label31.TabIndex = 174;
            this.label31.Text = "حجم نص تذييل الشيك";
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(196, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 151;
            this.label6.Text = "نص تذيل الشيك";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // sheek_footer
            this.sheek_footer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sheek_footer.Location = new System.Drawing.Point(31, 79);
            this.sheek_footer.Multiline = true;
            this.sheek_footer.Name = "sheek_footer";
            this.sheek_footer.Size = new System.Drawing.Size(253, 80);
            this.sheek_footer.TabIndex = 152;
            this.sheek_footer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(538, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 150;
            this.label5.Text = "لوجو الشيك";
            // PictureBox1
            this.PictureBox1.BackColor = System.Drawing.Color.White;
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Location = new System.Drawing.Point(351, 79);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(253, 131);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 116;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // button1
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(480, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 21);
            this.button1.TabIndex = 117;
            this.button1.Text = "تحميل صورة";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            this.button2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(377, 216);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 21);
            this.button2.TabIndex = 118;
            this.button2.Text = "افراغ الصورة";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // tabPage3
            this.tabPage3.Controls.Add(this.agent_txt);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.user_name);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.server_ip);
            this.tabPage3.Controls.Add(this.passwd);
            this.tabPage3.Controls.Add(this.port_no);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPage3.Size = new System.Drawing.Size(953, 429);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "      اعدات سرفر الاتصالات    ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // agent_txt
            this.agent_txt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.agent_txt.Location = new System.Drawing.Point(339, 241);
            this.agent_txt.Name = "agent_txt";
            this.agent_txt.Size = new System.Drawing.Size(193, 20);
            this.agent_txt.TabIndex = 167;
            this.agent_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label26
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(548, 248);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 13);
            this.label26.TabIndex = 168;
            this.label26.Text = "الايجنت الافتراضى";
            // label24
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(275, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(459, 13);
            this.label24.TabIndex = 165;
            this.label24.Text = "يتم اعداد هذه البيانات فى فرع الكول سنتر فقط ...للربط بين نظام البيانات ونظام الاتصالات";
            // label20
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(556, 174);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 163;
            this.label20.Text = "يوزر نيم";
            // user_name
            this.user_name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.user_name.Location = new System.Drawing.Point(339, 170);
            this.user_name.Name = "user_name";
            this.user_name.Size = new System.Drawing.Size(193, 20);
            this.user_name.TabIndex = 164;
            this.user_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label21
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(538, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 13);
            this.label21.TabIndex = 157;
            this.label21.Text = "اى بى السرفر";
            // label22
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(548, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 158;
            this.label22.Text = "رقم البورت";
            // server_ip
            this.server_ip.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.server_ip.Location = new System.Drawing.Point(339, 102);
            this.server_ip.Name = "server_ip";
            this.server_ip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.server_ip.Size = new System.Drawing.Size(193, 20);
            this.server_ip.TabIndex = 159;
            this.server_ip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // passwd
            this.passwd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.passwd.Location = new System.Drawing.Point(339, 204);
            this.passwd.Name = "passwd";
            this.passwd.Size = new System.Drawing.Size(193, 20);
            this.passwd.TabIndex = 161;
            this.passwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // port_no
            this.port_no.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.port_no.Location = new System.Drawing.Point(339, 136);
            this.port_no.Name = "port_no";
            this.port_no.Size = new System.Drawing.Size(193, 20);
            this.port_no.TabIndex = 160;
            this.port_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label23
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(557, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 162;
            this.label23.Text = "باسورد";
            // tabPage4
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.ScaleWeightQuantityLength);
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.ScaleWeightUnitcodeIndex);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.ScaleWeightBarcodeStart);
            this.tabPage4.Controls.Add(this.ScaleWeightUnitCodeLength);
            this.tabPage4.Controls.Add(this.label36);
            this.tabPage4.Controls.Add(this.ScaleWeightBarcodeLength);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(953, 429);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "   اعداد قارئ باركود الميزان   ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // label53
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label53.ForeColor = System.Drawing.Color.Blue;
            this.label53.Location = new System.Drawing.Point(293, 224);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(445, 13);
            this.label53.TabIndex = 194;
            this.label53.Text = "يرجى العلم  : يجب ادخال كود كل صنف حسب الميزان فى شاشة اعداد باركود للاصناف";
            // label44
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label44.ForeColor = System.Drawing.Color.Blue;
            this.label44.Location = new System.Drawing.Point(305, 241);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(421, 13);
            this.label44.TabIndex = 193;
            this.label44.Text = "يرجى العلم  : يجب ان تكون الوحدة فى ادخال كود الميزان للصنف هى الكيلو جرام";
            // label43
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.Color.Red;
            this.label43.Location = new System.Drawing.Point(300, 165);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(480, 13);
            this.label43.TabIndex = 192;
            this.label43.Text = "يرجى العلم  : يبدا التسلسل بصفر وليس واحد فى تحديد مسلسل خانة باركود الميزان لل" +
    "صنف";
            // label41
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(367, 302);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(359, 13);
            this.label41.TabIndex = 191;
            this.label41.Text = "يرجى العلم ان ارقام باركود الوزن تبدا مباشرة بعد ارقام باركود الصنف";
            // label40
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(230, 356);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(518, 13);
            this.label40.TabIndex = 190;
            this.label40.Text = "يرجى العلم ان غالبا الرقم الاخير فى ارقام باركود الميزان هو رقم عشوائى لا يؤثر ع" +
    "لى قراءة الباركود";
            // ScaleWeightQuantityLength
            this.ScaleWeightQuantityLength.Location = new System.Drawing.Point(387, 279);
            this.ScaleWeightQuantityLength.Name = "ScaleWeightQuantityLength";
            this.ScaleWeightQuantityLength.Size = new System.Drawing.Size(118, 20);
            this.ScaleWeightQuantityLength.TabIndex = 189;
            this.ScaleWeightQuantityLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ScaleWeightQuantityLength.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // label39
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label39.Location = new System.Drawing.Point(529, 281);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(182, 13);
            this.label39.TabIndex = 188;
            this.label39.Text = "عدد ارقام الوزن فى باركود الميزان";
            // ScaleWeightUnitcodeIndex
            this.ScaleWeightUnitcodeIndex.Location = new System.Drawing.Point(387, 132);
            this.ScaleWeightUnitcodeIndex.Name = "ScaleWeightUnitcodeIndex";
            this.ScaleWeightUnitcodeIndex.Size = new System.Drawing.Size(118, 20);
            this.ScaleWeightUnitcodeIndex.TabIndex = 187;
            this.ScaleWeightUnitcodeIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ScaleWeightUnitcodeIndex.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // label38
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(515, 134);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(279, 13);
            this.label38.TabIndex = 186;
            this.label38.Text = "مسلسل خانة  ارقام باركود الصنف فى باركود الميزان";
            // label37
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(542, 95);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(136, 13);
            this.label37.TabIndex = 184;
            this.label37.Text = "بداية ارقام باركود الميزان";
            // ScaleWeightBarcodeStart
            this.ScaleWeightBarcodeStart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ScaleWeightBarcodeStart.Location = new System.Drawing.Point(387, 92);
            this.ScaleWeightBarcodeStart.Name = "ScaleWeightBarcodeStart";
            this.ScaleWeightBarcodeStart.Size = new System.Drawing.Size(118, 20);
            this.ScaleWeightBarcodeStart.TabIndex = 185;
            this.ScaleWeightBarcodeStart.Text = "00";
            this.ScaleWeightBarcodeStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // ScaleWeightUnitCodeLength
            this.ScaleWeightUnitCodeLength.Location = new System.Drawing.Point(387, 194);
            this.ScaleWeightUnitCodeLength.Name = "ScaleWeightUnitCodeLength";
            this.ScaleWeightUnitCodeLength.Size = new System.Drawing.Size(118, 20);
            this.ScaleWeightUnitCodeLength.TabIndex = 183;
            this.ScaleWeightUnitCodeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ScaleWeightUnitCodeLength.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // label36
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(515, 196);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(223, 13);
            this.label36.TabIndex = 182;
            this.label36.Text = "عدد ارقام باركود الصنف فى باركود الميزان";
            // ScaleWeightBarcodeLength
            this.ScaleWeightBarcodeLength.Location = new System.Drawing.Point(387, 56);
            this.ScaleWeightBarcodeLength.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ScaleWeightBarcodeLength.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ScaleWeightBarcodeLength.Name = "ScaleWeightBarcodeLength";
            this.ScaleWeightBarcodeLength.Size = new System.Drawing.Size(118, 20);
            this.ScaleWeightBarcodeLength.TabIndex = 181;
            this.ScaleWeightBarcodeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ScaleWeightBarcodeLength.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // label35
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(515, 56);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(172, 13);
            this.label35.TabIndex = 180;
            this.label35.Text = "عدد ارقام باركود الميزان المقرؤة";
            // QRCodeEnglishName
            this.QRCodeEnglishName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.QRCodeEnglishName.Location = new System.Drawing.Point(256, 370);
            this.QRCodeEnglishName.Name = "QRCodeEnglishName";
            this.QRCodeEnglishName.Size = new System.Drawing.Size(218, 20);
            this.QRCodeEnglishName.TabIndex = 213;
            this.QRCodeEnglishName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // label59
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label59.Location = new System.Drawing.Point(487, 373);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(170, 13);
            this.label59.TabIndex = 214;
            this.label59.Text = "اسم الشركة فى QR بالانجليزية";
            // GeneralSettings
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 592);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.Name = "GeneralSettings";
            this.Text = "الإعدادت العامة";
            this.Load += new System.EventHandler(this.GeneralSettings_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GeneralSettings_Paint);
            this.Resize += new System.EventHandler(this.GeneralSettings_Resize);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CashmaxDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.custmaxDiscount)).EndInit();
            this.cashierscreen_sets.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedDiscountAfterTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashierFixedDiscountPrcntVal)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.delivery_prepare_panel.ResumeLayout(false);
            this.delivery_prepare_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delivery_prepar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.takeAwaySerivcePercent)).EndInit();
            this.host_panel.ResumeLayout(false);
            this.host_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAllowedDiscountWithpassInCashier)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addationalCardPoints)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheekHeaderfontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheekFooterfontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightQuantityLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightUnitcodeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightUnitCodeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleWeightBarcodeLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
