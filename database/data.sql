-- Sales_Stocks start rows: the fixed lists the program reads and never writes, one branch with its hall, the base units, one
-- stock, one cash box, one cashier printer, one station, the company info, the settings of
-- branch 1 and the administrator (employee 1, login admin / admin) with every grant.
-- Identity keys are left out: the first row of each table gets 1.

INSERT INTO companyinfo (companyname, tel1, tel2, tel3, site, taxrecord) VALUES ('شركة المبيعات والمخازن', '', '', '', '', '')
GO
INSERT INTO branchs (branchname, notes, i, salebillfooter) VALUES ('الفرع الرئيسى', '', 0, '')
GO
INSERT INTO stocks (stockname, branchid) VALUES ('المخزن الرئيسى', 1)
GO
INSERT INTO banks (bankname, branchid, notes, i) VALUES ('الخزينة الرئيسية', 1, '', 0)
GO
INSERT INTO cashierprinters (printername, printerdevice) VALUES ('طابعة الكاشير', '')
GO
-- stationcode is matched against the disk serial that activation.getHDDS returns on the machine;
-- a start on a given machine sets it to that serial (UPDATE stations SET stationcode = ... WHERE stationid = 1).
INSERT INTO stations (stationname, stationcode, branchid, printercode, dbankid, dstockid, i) VALUES ('الجهاز الرئيسى', 'STATION-1', 1, 1, 1, 1, 0)
GO
INSERT INTO employees (empname, mobile, tel, status, address, dateofbirth, certification, dateofhiring, salary, NationalId, cashier, jobid, branch_id, jobtitle, notes, i) VALUES ('مدير النظام', '', '', '', '', '1980-01-01 00:00:00', '', '2024-01-01 00:00:00', 0, '', 1, 5, 0, 'مدير النظام', '', 0)
GO
INSERT INTO users (empid, loginname, loginpass, i) VALUES (1, 'admin', 'admin', 0)
GO
-- the main branch's one hall: the tables and the cashier screen of an edition without halls (resturant_depart) use it
INSERT INTO sections (sectionname, servicepercent, branchid, notes, i) VALUES ('الصالة الرئيسية', 0, 1, '', 0)
GO
-- a base unit for each class (units.unitstypes), each its own reference: 5 for the single-unit items of class 0
-- (بدون وحدات: the purchase bill's new-item dialog and the items screen), 1 to 4 for the classes the units screen lists
SET IDENTITY_INSERT units ON
GO
INSERT INTO units (unitid, unitname, quantity, classid, refid) VALUES (5, 'وحدة', 1, 0, 5)
GO
INSERT INTO units (unitid, unitname, quantity, classid, refid) VALUES (1, 'قطعة', 1, 1, 1)
GO
INSERT INTO units (unitid, unitname, quantity, classid, refid) VALUES (2, 'كيلو جرام', 1, 2, 2)
GO
INSERT INTO units (unitid, unitname, quantity, classid, refid) VALUES (3, 'متر', 1, 3, 3)
GO
INSERT INTO units (unitid, unitname, quantity, classid, refid) VALUES (4, 'متر مربع', 1, 4, 4)
GO
SET IDENTITY_INSERT units OFF
GO

-- processes: the numbers of enum processes (src/General_Funs.cs)
INSERT INTO processes (proessid, process) VALUES (0, 'رصيد اول المدة')
GO
INSERT INTO processes (proessid, process) VALUES (1, 'فاتورة مشتريات')
GO
INSERT INTO processes (proessid, process) VALUES (2, 'مرتجع مشتريات')
GO
INSERT INTO processes (proessid, process) VALUES (3, 'فاتورة مبيعات')
GO
INSERT INTO processes (proessid, process) VALUES (4, 'مرتجع مبيعات')
GO
INSERT INTO processes (proessid, process) VALUES (5, 'فاتورة كاشير')
GO
INSERT INTO processes (proessid, process) VALUES (6, 'فاتورة نقدية')
GO
INSERT INTO processes (proessid, process) VALUES (7, 'مرتجع نقدى')
GO
INSERT INTO processes (proessid, process) VALUES (8, 'تسوية مخزنية')
GO
INSERT INTO processes (proessid, process) VALUES (9, 'تالف')
GO
INSERT INTO processes (proessid, process) VALUES (10, 'تحويل مخزنى')
GO
INSERT INTO processes (proessid, process) VALUES (11, 'سداد لمورد')
GO
INSERT INTO processes (proessid, process) VALUES (12, 'تحصيل من مورد')
GO
INSERT INTO processes (proessid, process) VALUES (13, 'تحصيل من عميل')
GO
INSERT INTO processes (proessid, process) VALUES (14, 'صرف لعميل')
GO
INSERT INTO processes (proessid, process) VALUES (15, 'اضافة لحساب مورد')
GO
INSERT INTO processes (proessid, process) VALUES (16, 'خصم من حساب مورد')
GO
INSERT INTO processes (proessid, process) VALUES (17, 'اضافة لحساب عميل')
GO
INSERT INTO processes (proessid, process) VALUES (18, 'خصم من حساب عميل')
GO
INSERT INTO processes (proessid, process) VALUES (19, 'ايداع بالخزينة')
GO
INSERT INTO processes (proessid, process) VALUES (20, 'سحب من الخزينة')
GO
INSERT INTO processes (proessid, process) VALUES (21, 'عجز خزينة')
GO
INSERT INTO processes (proessid, process) VALUES (22, 'زيادة خزينة')
GO
INSERT INTO processes (proessid, process) VALUES (23, 'تحويل بين الخزائن')
GO
INSERT INTO processes (proessid, process) VALUES (24, 'مصروفات')
GO
INSERT INTO processes (proessid, process) VALUES (25, 'ايرادات')
GO
INSERT INTO processes (proessid, process) VALUES (26, 'تصنيع')
GO
INSERT INTO processes (proessid, process) VALUES (27, 'تسليم ماكينة مؤجرة')
GO
INSERT INTO processes (proessid, process) VALUES (28, 'سداد اشتراك ايجار')
GO
INSERT INTO processes (proessid, process) VALUES (29, 'استرجاع ماكينة مؤجرة')
GO
INSERT INTO processes (proessid, process) VALUES (30, 'طلب صيانة ماكينة')
GO
INSERT INTO processes (proessid, process) VALUES (31, 'صيانة ماكينة')
GO
INSERT INTO processes (proessid, process) VALUES (32, 'اغلاق ملف ماكينة')
GO
INSERT INTO processes (proessid, process) VALUES (33, 'جرد مخزن')
GO
INSERT INTO processes (proessid, process) VALUES (34, 'جرد خزينة')
GO

-- ordertypes: enum OrderType (src/General_Funs.cs)
INSERT INTO ordertypes (ordertypeid, ordertype) VALUES (0, 'مرتجع')
GO
INSERT INTO ordertypes (ordertypeid, ordertype) VALUES (1, 'تيك اواى')
GO
INSERT INTO ordertypes (ordertypeid, ordertype) VALUES (2, 'دليفرى')
GO
INSERT INTO ordertypes (ordertypeid, ordertype) VALUES (3, 'صالة')
GO
INSERT INTO ordertypes (ordertypeid, ordertype) VALUES (4, 'ضيافة')
GO

-- orderstatus: enum OrderStatus (src/General_Funs.cs); 0, a cashier order just saved, is "" in orders.Order_Status
INSERT INTO orderstatus (statuscode, statusname) VALUES (0, '')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (1, 'انتظار')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (2, 'جارى التحضير')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (3, 'جاهز')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (4, 'خرج للتوصيل')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (5, 'تم التوصيل')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (6, 'ملغى')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (7, 'محجوز')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (8, 'تحت التعديل')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (9, 'انتظار العميل')
GO
INSERT INTO orderstatus (statuscode, statusname) VALUES (10, 'مرفوض')
GO

-- CallCenterServices: the customer-service report types 1 to 3 (callcenterdatas.GetServiceRecords_Peroid)
INSERT INTO CallCenterServices (Serviceid, Servicename) VALUES (1, 'شكاوى')
GO
INSERT INTO CallCenterServices (Serviceid, Servicename) VALUES (2, 'اقتراحات')
GO
INSERT INTO CallCenterServices (Serviceid, Servicename) VALUES (3, 'استفسارات')
GO

-- settings of branch 1: every property GeneralSetting.SETS names, with the value the settings form
-- would save untouched (False, 0, empty text; price tiers 1; receipt font sizes 10; scale layout 12/3/4/5).
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'QRCodeEnglishName', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'MinceStockALlowed', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'showItemCodeInMainProcesses', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ItemsDefaultEntery', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'resetSearchTextWithAdding', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'prinSuppProcessReciept', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'SuppRetrunBillNo', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Purchases_retrun_item_select', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Purchases_ShowItemNote', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Purchases_PrintItemNote', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'AdminStockAlert', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printStock_Recieve_Permission', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'purchasePriceAsLastPrice', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'HidePriceInStockTransfer', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'quantityOneInSaleBill', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'changePriceInSaleBill', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'SaleBillItemDiscountPercent', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'PrintItemdiscountprcntInSaleBill', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'sumDiscountOnBillEnd', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'changeItemTotalInSaleBill', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'DiscountOnCustBill_MaxPercent', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'DiscountOnCashBill_MaxPercent', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printStockDeliveryPermission', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printStockDeliveryPermissionWithDefualtUnits', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'EnterPaidInRecipit', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'showItemStockInSaleBill', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'checkForSaleLessThanCost', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'noticeForSaleLessThanCost', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'stopSaleLessThanCost', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'custbillSale_price_id', '1')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'cashbillSale_price_id', '1')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'unPrint_expiredateInCusts', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'FullScreenModeInSaleBill', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ShowItemCostInSaleBillByGrant', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Sales_ShowItemNote', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Sales_PrintItemNote', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'CustRetrunBillNo', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Sales_retrun_item_select', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'default_sale_bill_paper', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'allowTotalPriceLessThanMinium', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'AreaMiterSquareAdjustingToInt', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'print_preAcc_inBills', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'show_OnlyAvaliableItemsInCashier', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'showUnitPriceInCashier', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'addNewRequestWhenRepeatedInCashier', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'addToExitRequestInRepeatationInCashier', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'MaxAllowedDiscountWithpassInCashier', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'hide_discount_add_Cashier', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'PassForDefinedDiscountInCashier', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'PassForundefinedDiscountInCashier', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'end_table_Print_sheek', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'edit_table_order_Pass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'delivery_order_out_PrintSheek', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printDeliveryTicketForDeliveryMan', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ApassForHostOrder', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'hostOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'takeAwaySerivcePercent', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'unprintTakawayWithKitchenPrint', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printTakawayTicket', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'PassForCancelOrderForDelivery', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ViewBusyOnAddMode', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'CashierFixedDiscountPrcnt', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'CashierFixedDiscountPrcntVal', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'FixedDiscountAfterTotal', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'PaidEqualRequestoAuto', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'HideItemVAT_FromReceipt', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'PriceInculdeVAT', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'mndobin_AddOrDisInCashier', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'EditResturantOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'EditDeliveryOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'EditTakeAwayOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'EditHostOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printResturantOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printDeliveryOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printTakeAwayOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printHostOrderPass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'delivery_prepare_time', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'print_kitchenbones', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'unprintItemsWithoutKitchin', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'control_sheek', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'control_sheek_printercode', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'controlSheekIsFullSheek', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'readShiftIncome', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'shiftrepprint', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'autoDirectDeliveryToOut', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'autoRecieveCallCenterOrder', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'EnterPaidCashInCashierRecipit', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printSheekSerial', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printSheekQR', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'unprintShiftSerial', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printCustName_Tel_InCheck', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'BankJardInShiftStart', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'BankJardInShiftEnd', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ShiftBanksCodes', '1')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'sheekFooter', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'sheekHeader', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'sheekHeaderfontSize', '10')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'sheekFooterfontSize', '10')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'sheekDesginID', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'printAdditionalControlSheek', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Loyality_PointsToOneCash', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'addationalCardPoints', '0')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Shift_Per_PC', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Separted_count_OrderType', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Separted_count_Shift', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Separted_count_Manual', 'False')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'Separted_count_Manual_pass', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'elastix_server_ip', '127.0.0.1')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'server_port', '5038')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'server_user_name', 'admin')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'server_passwd', 'amp111')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ElastixsAgent', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ScaleWeightBarcodeLength', '12')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ScaleWeightBarcodeStart', '')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ScaleWeightUnitcodeIndex', '3')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ScaleWeightUnitCodeLength', '4')
GO
INSERT INTO settings (branchid, property, [setting]) VALUES (1, 'ScaleWeightQuantityLength', '5')
GO

-- permissions: every grant key the program checks (users.getGrant), shown in every edition (type 0)
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('CallCenterOrdersRecieve', 'CallCenterOrdersRecieve', 0, 1)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('CallCenterScreen', 'CallCenterScreen', 0, 2)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('CashierMndobinTot', 'CashierMndobinTot', 0, 3)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('ClosingShift', 'ClosingShift', 0, 4)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Cust_statics', 'Cust_statics', 0, 5)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('CustomerCards', 'CustomerCards', 0, 6)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('DeliveryFollowup', 'DeliveryFollowup', 0, 7)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Editedorders', 'Editedorders', 0, 8)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Followup_allBranchs_delivery', 'Followup_allBranchs_delivery', 0, 9)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Followup_delivery', 'Followup_delivery', 0, 10)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Item_saling', 'Item_saling', 0, 11)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Market_Promotions', 'Market_Promotions', 0, 12)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('PerpearingOrders', 'PerpearingOrders', 0, 13)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('ReservedTablesFollowup', 'ReservedTablesFollowup', 0, 14)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('StartingShift', 'StartingShift', 0, 15)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('Stock_value_jard', 'Stock_value_jard', 0, 16)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('SythensisTotals', 'SythensisTotals', 0, 17)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('View_Check', 'View_Check', 0, 18)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('agent_reports', 'agent_reports', 0, 19)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('areas', 'areas', 0, 20)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('bank_archieve', 'bank_archieve', 0, 21)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('bank_in_out', 'bank_in_out', 0, 22)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('bank_jard', 'bank_jard', 0, 23)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('bank_taswya', 'bank_taswya', 0, 24)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('bank_transfere', 'bank_transfere', 0, 25)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('bank_transfere_recieve', 'bank_transfere_recieve', 0, 26)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('banks', 'banks', 0, 27)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('banks_strval', 'banks_strval', 0, 28)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('branchs', 'branchs', 0, 29)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('callcenterserviceitems', 'callcenterserviceitems', 0, 30)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('canceledReturnedOrders', 'canceledReturnedOrders', 0, 31)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('carFind', 'carFind', 0, 32)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cashSaleBill', 'cashSaleBill', 0, 33)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cash_accs_edit', 'cash_accs_edit', 0, 34)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cash_accs_show', 'cash_accs_show', 0, 35)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cashier_sales_report', 'cashier_sales_report', 0, 36)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cashier_shifts_Delete_orders', 'cashier_shifts_Delete_orders', 0, 37)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cashier_shifts_allBranchs_reports', 'cashier_shifts_allBranchs_reports', 0, 38)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cashier_shifts_reports', 'cashier_shifts_reports', 0, 39)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cashierprinters', 'cashierprinters', 0, 40)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('change_deliverycost', 'change_deliverycost', 0, 41)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('change_deliveryman', 'change_deliveryman', 0, 42)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('closemachinefile', 'closemachinefile', 0, 43)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('consumed_items_report', 'consumed_items_report', 0, 44)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('csutomers_strval', 'csutomers_strval', 0, 45)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_aler_acc', 'cust_aler_acc', 0, 46)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_bills', 'cust_bills', 0, 47)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_check', 'cust_check', 0, 48)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_debits', 'cust_debits', 0, 49)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_esal', 'cust_esal', 0, 50)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_moves', 'cust_moves', 0, 51)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('cust_reports', 'cust_reports', 0, 52)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('customers', 'customers', 0, 53)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('customers_groups', 'customers_groups', 0, 54)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('custpaymentReport', 'custpaymentReport', 0, 55)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('custs_accs_edit', 'custs_accs_edit', 0, 56)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('custs_accs_show', 'custs_accs_show', 0, 57)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('custs_bills_earns', 'custs_bills_earns', 0, 58)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('custsdata_rpt', 'custsdata_rpt', 0, 59)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('custservericeRecords', 'custservericeRecords', 0, 60)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('deliveries_data', 'deliveries_data', 0, 61)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('deliveryCustomerReports', 'deliveryCustomerReports', 0, 62)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('deliveryCustsData', 'deliveryCustsData', 0, 63)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('delivery_areasStatics', 'delivery_areasStatics', 0, 64)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('delivery_miters_orders', 'delivery_miters_orders', 0, 65)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('delivery_reports', 'delivery_reports', 0, 66)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('departs', 'departs', 0, 67)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('earn_report', 'earn_report', 0, 68)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('editmachinefile', 'editmachinefile', 0, 69)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('employees', 'employees', 0, 70)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('emps_items_sales_rpt', 'emps_items_sales_rpt', 0, 71)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('expense_Analysis', 'expense_Analysis', 0, 72)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('expenses', 'expenses', 0, 73)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('expensing', 'expensing', 0, 74)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('expensing_archieve', 'expensing_archieve', 0, 75)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('general_sets', 'general_sets', 0, 76)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('groups', 'groups', 0, 77)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('incoming', 'incoming', 0, 78)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('incoming_archieve', 'incoming_archieve', 0, 79)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('incomings', 'incomings', 0, 80)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('industry', 'industry', 0, 81)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('industry_archive', 'industry_archive', 0, 82)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('infoedit', 'infoedit', 0, 83)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('itemSalingAnalysis', 'itemSalingAnalysis', 0, 84)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('item_moves', 'item_moves', 0, 85)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('item_purchases', 'item_purchases', 0, 86)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('item_sales', 'item_sales', 0, 87)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items', 'items', 0, 88)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('itemsRetrun_static', 'itemsRetrun_static', 0, 89)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_barcode', 'items_barcode', 0, 90)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_components', 'items_components', 0, 91)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_datas', 'items_datas', 0, 92)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_kitchens', 'items_kitchens', 0, 93)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_menu', 'items_menu', 0, 94)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_order', 'items_order', 0, 95)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_order_alert', 'items_order_alert', 0, 96)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_static', 'items_static', 0, 97)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_strval', 'items_strval', 0, 98)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_supps', 'items_supps', 0, 99)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_transfering', 'items_transfering', 0, 100)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('items_unavliable', 'items_unavliable', 0, 101)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('jardStock', 'jardStock', 0, 102)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('jardStock_archive', 'jardStock_archive', 0, 103)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('kitchen_printers', 'kitchen_printers', 0, 104)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('kitchens', 'kitchens', 0, 105)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('loyalityCardsCategories', 'loyalityCardsCategories', 0, 106)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('machinedelivery', 'machinedelivery', 0, 107)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('machinefileReport', 'machinefileReport', 0, 108)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('machinefileshow', 'machinefileshow', 0, 109)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('maintanence', 'maintanence', 0, 110)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('maintanenceRequest', 'maintanenceRequest', 0, 111)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('maintenceRequestReport', 'maintenceRequestReport', 0, 112)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('miters_reports', 'miters_reports', 0, 113)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('mndobinOrders', 'mndobinOrders', 0, 114)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('mndobin_data', 'mndobin_data', 0, 115)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('mndobin_orders_cashier', 'mndobin_orders_cashier', 0, 116)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('mnobinMoves', 'mnobinMoves', 0, 117)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('newmachinefile', 'newmachinefile', 0, 118)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('peroids_statics', 'peroids_statics', 0, 119)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('pos', 'pos', 0, 120)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('priceoffer', 'priceoffer', 0, 121)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('priceoffers_show', 'priceoffers_show', 0, 122)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('pricing_ITEMSunits', 'pricing_ITEMSunits', 0, 123)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('print_Check', 'print_Check', 0, 124)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('print_barcode', 'print_barcode', 0, 125)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchaseBill', 'purchaseBill', 0, 126)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchaseBill_additem', 'purchaseBill_additem', 0, 127)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchaseBill_addsupp', 'purchaseBill_addsupp', 0, 128)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchaseBill_suppcash', 'purchaseBill_suppcash', 0, 129)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchaseRetrun', 'purchaseRetrun', 0, 130)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchaseRetrun_static', 'purchaseRetrun_static', 0, 131)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchase_static', 'purchase_static', 0, 132)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('purchasevat_bills', 'purchasevat_bills', 0, 133)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('refuse_order', 'refuse_order', 0, 134)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('rentpaymentReport', 'rentpaymentReport', 0, 135)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('reservedOrdersRecieve', 'reservedOrdersRecieve', 0, 136)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('restoremachine', 'restoremachine', 0, 137)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('saleRetrun', 'saleRetrun', 0, 138)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('salebill', 'salebill', 0, 139)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('salebill_addcust', 'salebill_addcust', 0, 140)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('salebill_showitemcost', 'salebill_showitemcost', 0, 141)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('sales_compontents_report', 'sales_compontents_report', 0, 142)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('salevat_bills', 'salevat_bills', 0, 143)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('sectionsdata', 'sectionsdata', 0, 144)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('shiftsdata', 'shiftsdata', 0, 145)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('showcustsprocess', 'showcustsprocess', 0, 146)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('showsuppprocess', 'showsuppprocess', 0, 147)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stock_jard', 'stock_jard', 0, 148)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stock_taswya', 'stock_taswya', 0, 149)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stock_taswya_show', 'stock_taswya_show', 0, 150)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stock_transfere', 'stock_transfere', 0, 151)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stock_transfere_recieve', 'stock_transfere_recieve', 0, 152)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stock_transfere_show', 'stock_transfere_show', 0, 153)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stocks', 'stocks', 0, 154)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('stocktransferTotals', 'stocktransferTotals', 0, 155)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('subscriptionPayment', 'subscriptionPayment', 0, 156)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('supp_alter_acc', 'supp_alter_acc', 0, 157)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('supp_check', 'supp_check', 0, 158)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('supp_credits', 'supp_credits', 0, 159)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('supp_reports', 'supp_reports', 0, 160)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('suppliers', 'suppliers', 0, 161)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('suppliers_strval', 'suppliers_strval', 0, 162)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('supps_accs_show', 'supps_accs_show', 0, 163)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('supps_moves', 'supps_moves', 0, 164)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('suppsdata_rpt', 'suppsdata_rpt', 0, 165)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('survey_data', 'survey_data', 0, 166)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('survey_static', 'survey_static', 0, 167)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('sythensisConsumedItems', 'sythensisConsumedItems', 0, 168)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('tablesdata', 'tablesdata', 0, 169)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('talf', 'talf', 0, 170)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('talfTotals', 'talfTotals', 0, 171)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('talfshow', 'talfshow', 0, 172)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('taswyaTotals', 'taswyaTotals', 0, 173)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('undeliveredBills', 'undeliveredBills', 0, 174)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('units', 'units', 0, 175)
GO
INSERT INTO permissions (permissionid, permission, permissiontype, porder) VALUES ('users_sets', 'users_sets', 0, 176)
GO

-- the administrator holds every grant
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'CallCenterOrdersRecieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'CallCenterScreen', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'CashierMndobinTot', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'ClosingShift', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Cust_statics', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'CustomerCards', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'DeliveryFollowup', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Editedorders', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Followup_allBranchs_delivery', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Followup_delivery', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Item_saling', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Market_Promotions', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'PerpearingOrders', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'ReservedTablesFollowup', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'StartingShift', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'Stock_value_jard', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'SythensisTotals', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'View_Check', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'agent_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'areas', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'bank_archieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'bank_in_out', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'bank_jard', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'bank_taswya', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'bank_transfere', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'bank_transfere_recieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'banks', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'banks_strval', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'branchs', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'callcenterserviceitems', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'canceledReturnedOrders', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'carFind', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cashSaleBill', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cash_accs_edit', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cash_accs_show', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cashier_sales_report', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cashier_shifts_Delete_orders', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cashier_shifts_allBranchs_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cashier_shifts_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cashierprinters', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'change_deliverycost', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'change_deliveryman', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'closemachinefile', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'consumed_items_report', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'csutomers_strval', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_aler_acc', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_bills', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_check', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_debits', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_esal', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_moves', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'cust_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'customers', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'customers_groups', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'custpaymentReport', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'custs_accs_edit', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'custs_accs_show', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'custs_bills_earns', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'custsdata_rpt', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'custservericeRecords', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'deliveries_data', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'deliveryCustomerReports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'deliveryCustsData', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'delivery_areasStatics', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'delivery_miters_orders', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'delivery_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'departs', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'earn_report', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'editmachinefile', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'employees', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'emps_items_sales_rpt', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'expense_Analysis', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'expenses', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'expensing', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'expensing_archieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'general_sets', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'groups', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'incoming', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'incoming_archieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'incomings', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'industry', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'industry_archive', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'infoedit', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'itemSalingAnalysis', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'item_moves', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'item_purchases', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'item_sales', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'itemsRetrun_static', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_barcode', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_components', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_datas', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_kitchens', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_menu', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_order', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_order_alert', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_static', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_strval', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_supps', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_transfering', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'items_unavliable', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'jardStock', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'jardStock_archive', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'kitchen_printers', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'kitchens', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'loyalityCardsCategories', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'machinedelivery', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'machinefileReport', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'machinefileshow', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'maintanence', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'maintanenceRequest', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'maintenceRequestReport', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'miters_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'mndobinOrders', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'mndobin_data', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'mndobin_orders_cashier', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'mnobinMoves', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'newmachinefile', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'peroids_statics', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'pos', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'priceoffer', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'priceoffers_show', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'pricing_ITEMSunits', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'print_Check', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'print_barcode', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchaseBill', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchaseBill_additem', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchaseBill_addsupp', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchaseBill_suppcash', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchaseRetrun', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchaseRetrun_static', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchase_static', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'purchasevat_bills', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'refuse_order', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'rentpaymentReport', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'reservedOrdersRecieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'restoremachine', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'saleRetrun', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'salebill', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'salebill_addcust', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'salebill_showitemcost', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'sales_compontents_report', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'salevat_bills', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'sectionsdata', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'shiftsdata', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'showcustsprocess', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'showsuppprocess', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stock_jard', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stock_taswya', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stock_taswya_show', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stock_transfere', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stock_transfere_recieve', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stock_transfere_show', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stocks', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'stocktransferTotals', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'subscriptionPayment', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'supp_alter_acc', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'supp_check', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'supp_credits', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'supp_reports', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'suppliers', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'suppliers_strval', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'supps_accs_show', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'supps_moves', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'suppsdata_rpt', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'survey_data', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'survey_static', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'sythensisConsumedItems', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'tablesdata', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'talf', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'talfTotals', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'talfshow', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'taswyaTotals', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'undeliveredBills', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'units', 1)
GO
INSERT INTO userspermissions (empid, permisionid, [grant]) VALUES (1, 'users_sets', 1)
GO
SET IDENTITY_INSERT cust_groups ON
GO
INSERT INTO cust_groups (cust_groupid, cust_groupname, notes, i) VALUES (0, 'بدون مجموعة', '', 0)
GO
SET IDENTITY_INSERT cust_groups OFF
GO
