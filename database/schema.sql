-- Sales_Stocks database: every table and column the program's SQL names (T-SQL, SQL Server).
-- Identity keys where the program leaves the key out of its INSERT or reads it back with
-- max()/Ident_current; defaults where an INSERT leaves out a column that is read back later.
-- The five stock-ledger objects and expirecodes are views over the move tables.

CREATE TABLE companyinfo (companyname varchar(200), tel1 varchar(50), tel2 varchar(50), tel3 varchar(50), site varchar(200), taxrecord varchar(100), photo image)
GO
CREATE TABLE settings (branchid int NOT NULL, property varchar(100) NOT NULL, [setting] varchar(max))
GO
CREATE TABLE permissions (permissionid varchar(100) NOT NULL PRIMARY KEY, permission varchar(200), permissiontype int NOT NULL DEFAULT (0), porder int NOT NULL DEFAULT (0))
GO
CREATE TABLE userspermissions (empid int NOT NULL, permisionid varchar(100) NOT NULL, [grant] bit NOT NULL DEFAULT (0))
GO
CREATE TABLE users (empid int NOT NULL PRIMARY KEY, loginname varchar(100), loginpass varchar(100), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE employees (empid int IDENTITY(1,1) PRIMARY KEY, empname varchar(100), mobile varchar(50), tel varchar(50), status varchar(100), address varchar(200), dateofbirth datetime, certification varchar(100), dateofhiring datetime, salary float NOT NULL DEFAULT (0), NationalId varchar(50), cashier bit NOT NULL DEFAULT (0), jobid int NOT NULL DEFAULT (0), branch_id int NOT NULL DEFAULT (0), jobtitle varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE branchs (branchid int IDENTITY(1,1) PRIMARY KEY, branchname varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0), logo image, salebillfooter varchar(max))
GO
CREATE TABLE stocks (stockid int IDENTITY(1,1) PRIMARY KEY, stockname varchar(100), branchid int NOT NULL DEFAULT (0))
GO
CREATE TABLE banks (bankid int IDENTITY(1,1) PRIMARY KEY, bankname varchar(100), branchid int NOT NULL DEFAULT (0), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE stations (stationid int IDENTITY(1,1) PRIMARY KEY, stationname varchar(100), stationcode varchar(100), branchid int NOT NULL DEFAULT (0), printercode int NOT NULL DEFAULT (0), dbankid int NOT NULL DEFAULT (0), dstockid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0), appversion varchar(100), LastLoginDate datetime)
GO
CREATE TABLE cashierprinters (printercode int IDENTITY(1,1) PRIMARY KEY, printername varchar(100), printerdevice varchar(200))
GO
CREATE TABLE kitchensPrinters (kitchenprintercode int IDENTITY(1,1) PRIMARY KEY, printercode int NOT NULL DEFAULT (0), kitchenid int NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0))
GO
CREATE TABLE kitchens (kitchenid int IDENTITY(1,1) PRIMARY KEY, kitchenname varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE kitchenitems (itemcode int NOT NULL, kitchenid int NOT NULL)
GO
CREATE TABLE processes (proessid int NOT NULL PRIMARY KEY, process varchar(100))
GO
CREATE TABLE ordertypes (ordertypeid int NOT NULL PRIMARY KEY, ordertype varchar(100))
GO
CREATE TABLE orderstatus (statuscode int NOT NULL PRIMARY KEY, statusname varchar(100))
GO
CREATE TABLE CallCenterServices (Serviceid int NOT NULL PRIMARY KEY, Servicename varchar(100))
GO
CREATE TABLE Servicesitems (serviceitemid int IDENTITY(1,1) PRIMARY KEY, serviceitem varchar(200), serviceid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE servicing (recordno int IDENTITY(1,1) PRIMARY KEY, serviceitemid int NOT NULL DEFAULT (0), custid int NOT NULL DEFAULT (0), content varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), pdate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE departs (departid int IDENTITY(1,1) PRIMARY KEY, departname varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE groups (groupcode int IDENTITY(1,1) PRIMARY KEY, groupname varchar(100), departid int NOT NULL DEFAULT (0), butoncolor int NOT NULL DEFAULT (0), groupcolor int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0), kitchenid int NOT NULL DEFAULT (0))
GO
-- ids below 11 are the base units (unitsdata, units.getMainunits): the units made on the screen start at 11
CREATE TABLE units (unitid int IDENTITY(11,1) PRIMARY KEY, unitname varchar(100), quantity float NOT NULL DEFAULT (1), classid int NOT NULL DEFAULT (0), refid int NOT NULL DEFAULT (0))
GO
CREATE TABLE items (itemcode int NOT NULL PRIMARY KEY, itemname varchar(200), itemplace varchar(100), groupcode int NOT NULL DEFAULT (0), departid int NOT NULL DEFAULT (0), unitstype int NOT NULL DEFAULT (0), compound bit NOT NULL DEFAULT (0), compoundid int NOT NULL DEFAULT (0), Synthesis_item bit NOT NULL DEFAULT (0), sales bit NOT NULL DEFAULT (0), expiring bit NOT NULL DEFAULT (0), VAT bit NOT NULL DEFAULT (0), VAT_Value float NOT NULL DEFAULT (0), dunitid int NOT NULL DEFAULT (0), requestq float NOT NULL DEFAULT (0), requestunitid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE itemsunits (unitcode int NOT NULL PRIMARY KEY, itemcode int NOT NULL, unitid int NOT NULL, price float NOT NULL DEFAULT (0), hprice float NOT NULL DEFAULT (0), tprice float NOT NULL DEFAULT (0), custprice float NOT NULL DEFAULT (0), minprice float NOT NULL DEFAULT (0))
GO
CREATE TABLE itemsnetprice (itemcode int NOT NULL, branchid int NOT NULL, netprice float NOT NULL DEFAULT (0))
GO
CREATE TABLE itemsavailablity (itemcode int NOT NULL, branchid int NOT NULL)
GO
CREATE TABLE itemsavailablitylogs (itemcode int NOT NULL, branchid int NOT NULL, stationid int NOT NULL)
GO
CREATE TABLE barcodes (barcode varchar(100) NOT NULL, unitcode int NOT NULL DEFAULT (0), main bit NOT NULL DEFAULT (0), expireid int NOT NULL DEFAULT (0))
GO
CREATE TABLE expires (expireid int IDENTITY(1,1) PRIMARY KEY, expirecode int NOT NULL, itemcode int NOT NULL, expiredate varchar(20))
GO
CREATE TABLE compoundsdata (compoundid int NOT NULL PRIMARY KEY, itemcode int NOT NULL, rq float NOT NULL DEFAULT (1), runitid int NOT NULL DEFAULT (0))
GO
CREATE TABLE compounditems (compoundid int NOT NULL, itemcode int NOT NULL, quantity float NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), itemcompoundid int NOT NULL DEFAULT (0))
GO
CREATE TABLE compoundcompontents (compoundid int NOT NULL, itemcode int NOT NULL, quantity float NOT NULL DEFAULT (0))
GO
CREATE TABLE ItemSupps (itemcode int NOT NULL, suppid int NOT NULL)
GO
CREATE TABLE bar (auto int IDENTITY(1,1) PRIMARY KEY,
 sanf1 varchar(200), price1 float, barcode1 varchar(100), co1 varchar(10), expire1 varchar(20),
 sanf2 varchar(200), price2 float, barcode2 varchar(100), co2 varchar(10), expire2 varchar(20),
 sanf3 varchar(200), price3 float, barcode3 varchar(100), co3 varchar(10), expire3 varchar(20),
 sanf4 varchar(200), price4 float, barcode4 varchar(100), co4 varchar(10), expire4 varchar(20),
 sanf5 varchar(200), price5 float, barcode5 varchar(100), co5 varchar(10), expire5 varchar(20),
 sanf6 varchar(200), price6 float, barcode6 varchar(100), co6 varchar(10), expire6 varchar(20),
 sanf7 varchar(200), price7 float, barcode7 varchar(100), co7 varchar(10), expire7 varchar(20),
 sanf8 varchar(200), price8 float, barcode8 varchar(100), co8 varchar(10), expire8 varchar(20))
GO
CREATE TABLE cust_groups (cust_groupid int IDENTITY(1,1) PRIMARY KEY, cust_groupname varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE customers (custid int IDENTITY(1,1) PRIMARY KEY, custname varchar(200), mobile varchar(50), tel varchar(50), fax varchar(50), address varchar(200), cust_groupid int NOT NULL DEFAULT (0), email varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0), bybill bit NOT NULL DEFAULT (0))
GO
CREATE TABLE suppliers (suppid int IDENTITY(1,1) PRIMARY KEY, suppname varchar(200), mobile varchar(50), tel varchar(50), fax varchar(50), address varchar(200), email varchar(100), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE mndobins (mndobid int IDENTITY(1,1) PRIMARY KEY, mndobname varchar(100), addprcnt float NOT NULL DEFAULT (0), disprcnt float NOT NULL DEFAULT (0), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE MndobinTels (id int IDENTITY(1,1) PRIMARY KEY, tel varchar(50), dealerid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE areas (areacode int IDENTITY(1,1) PRIMARY KEY, areaname varchar(100), deliveryCost float NOT NULL DEFAULT (0), deliveryTimeM int NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE Delivery_customers (custid int IDENTITY(1,1) PRIMARY KEY, custname varchar(200), tel1 varchar(50), tel2 varchar(50), tel3 varchar(50), notes varchar(max), i bit NOT NULL DEFAULT (0), cardid int NOT NULL DEFAULT (0))
GO
CREATE TABLE Delivery_address (addresscode int IDENTITY(1,1) PRIMARY KEY, custid int NOT NULL DEFAULT (0), area int NOT NULL DEFAULT (0), address varchar(300), bulidno varchar(50), [floor] varchar(50), flat varchar(50), mark varchar(200), notes varchar(max))
GO
CREATE TABLE CardsCategories (CardsCategoryid int IDENTITY(1,1) PRIMARY KEY, CardsCategoryname varchar(100), PointsPerUnit float NOT NULL DEFAULT (0), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE LoyalityCards (LoyalityCardid int IDENTITY(1,1) PRIMARY KEY, LoyalityCardNo varchar(50), CardsCategoryID int NOT NULL DEFAULT (0), custid int NOT NULL DEFAULT (0), addingdate datetime, specialcard bit NOT NULL DEFAULT (0))
GO
CREATE TABLE sections (sectionid int IDENTITY(1,1) PRIMARY KEY, sectionname varchar(100), servicepercent float NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE tables (tableid int IDENTITY(1,1) PRIMARY KEY, tablename varchar(100), chairs int NOT NULL DEFAULT (0), descrpition varchar(max), stars int NOT NULL DEFAULT (0), sectionid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE shifts (shiftid int IDENTITY(1,1) PRIMARY KEY, shiftname varchar(100), shiftorder int NOT NULL DEFAULT (0), openpass varchar(50), closepass varchar(50), notes varchar(max), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE shiftschange (code int IDENTITY(1,1) PRIMARY KEY, shiftid int NOT NULL DEFAULT (0), shiftname varchar(100), changetime datetime)
GO
CREATE TABLE shiftslog (shiftserial int IDENTITY(1,1) PRIMARY KEY, shiftid int NOT NULL DEFAULT (0), shiftname varchar(100), openstationid int NOT NULL DEFAULT (0), openempid int NOT NULL DEFAULT (0), opendate datetime, opentime datetime, closed bit NOT NULL DEFAULT (0), closestationid int NOT NULL DEFAULT (0), closeempid int NOT NULL DEFAULT (0), closedate datetime, closetime datetime, data varchar(max), finallyclosed bit NOT NULL DEFAULT (0))
GO
CREATE TABLE expenseslist (expenselistid int IDENTITY(1,1) PRIMARY KEY, expenselist varchar(100), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE expenses (expenseid int IDENTITY(1,1) PRIMARY KEY, expense varchar(100), expenselistid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE expensing (processno int IDENTITY(1,1) PRIMARY KEY, expenseid int NOT NULL DEFAULT (0), bankid int NOT NULL DEFAULT (0), edate datetime, amount float NOT NULL DEFAULT (0), person varchar(100), notes varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), item_expirecode int NOT NULL DEFAULT (0), pdate datetime DEFAULT (getdate()), ptime datetime DEFAULT (getdate()))
GO
CREATE TABLE expensesdatalogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE incomings (incomingid int IDENTITY(1,1) PRIMARY KEY, incoming varchar(100), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE incoming (processno int IDENTITY(1,1) PRIMARY KEY, incomingid int NOT NULL DEFAULT (0), bankid int NOT NULL DEFAULT (0), edate datetime, amount float NOT NULL DEFAULT (0), person varchar(100), notes varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), pdate datetime DEFAULT (getdate()), ptime datetime DEFAULT (getdate()))
GO
CREATE TABLE Incomingsdatalogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE banksmoves (processno int IDENTITY(1,1) PRIMARY KEY, processid int NOT NULL DEFAULT (0), bankid int NOT NULL DEFAULT (0), edate datetime DEFAULT (getdate()), inamount float NOT NULL DEFAULT (0), outamount float NOT NULL DEFAULT (0), balance float NOT NULL DEFAULT (0), notes varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), shiftsn int NOT NULL DEFAULT (0), pdate datetime DEFAULT (getdate()), ptime datetime DEFAULT (getdate()))
GO
CREATE TABLE banksmoveslogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE bankstransfers (processno int IDENTITY(1,1) PRIMARY KEY, inbankid int NOT NULL DEFAULT (0), outbankid int NOT NULL DEFAULT (0), edate datetime, amount float NOT NULL DEFAULT (0), notes varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), recieved bit NOT NULL DEFAULT (0), pdate datetime DEFAULT (getdate()), ptime datetime DEFAULT (getdate()))
GO
CREATE TABLE bankTransferdatalogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
-- OrderType: a sale bill (Sales.AddBill) leaves it out; its readers take 0 (مرتجع) for a return and 1 (تيك اواى) for a plain sale, as the market cashier saves one.
CREATE TABLE orders (OrderID int IDENTITY(1,1) PRIMARY KEY, billno int NOT NULL DEFAULT (0), bill_order_NoTxt int NOT NULL DEFAULT (0), processid int NOT NULL DEFAULT (0), OrderType int NOT NULL DEFAULT (1), orderStatus int NOT NULL DEFAULT (0), edate datetime DEFAULT (getdate()), OrderDate datetime NOT NULL DEFAULT (getdate()), OrderTime datetime NOT NULL DEFAULT (getdate()), worthdate datetime DEFAULT (getdate()), closedate datetime, recieveTime datetime, outtime datetime,
 debit float NOT NULL DEFAULT (0), credit float NOT NULL DEFAULT (0), bank2debit float NOT NULL DEFAULT (0), added float NOT NULL DEFAULT (0), substracted float NOT NULL DEFAULT (0), servicecost float NOT NULL DEFAULT (0), Total_VAT float NOT NULL DEFAULT (0), discountforpoints float NOT NULL DEFAULT (0), newpoints float NOT NULL DEFAULT (0), usedpoints float NOT NULL DEFAULT (0),
 checkno int NOT NULL DEFAULT (0), checkbillno int NOT NULL DEFAULT (0), reverseno int NOT NULL DEFAULT (0), reversebillno int NOT NULL DEFAULT (0), CustomerID int NOT NULL DEFAULT (0), custid int NOT NULL DEFAULT (0), deliveryaddressid int NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), stationcloseid int NOT NULL DEFAULT (0), EmpID int NOT NULL DEFAULT (0), mndobid int NOT NULL DEFAULT (0), miterid int NOT NULL DEFAULT (0), DeliverierID int NOT NULL DEFAULT (0), bankid int NOT NULL DEFAULT (0), bank2id int NOT NULL DEFAULT (0), cardid int NOT NULL DEFAULT (0), tableno int NOT NULL DEFAULT (0), shiftsn int NOT NULL DEFAULT (0), sequenceid int NOT NULL DEFAULT (0),
 notes varchar(max), checknote varchar(max), NotDelivered bit NOT NULL DEFAULT (0), OrderGuid varchar(50) DEFAULT (newid()))
GO
CREATE TABLE orderDetail (orderid int NOT NULL, compoundid int NOT NULL DEFAULT (0), stockid int NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0), outquantity float NOT NULL DEFAULT (0), inquantity float NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), discount float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0), unitnetprice float NOT NULL DEFAULT (0), VAT float NOT NULL DEFAULT (0), VAT_Value float NOT NULL DEFAULT (0))
GO
CREATE TABLE ordersequences (orderid int NOT NULL, sequenceid int NOT NULL DEFAULT (0), compoundid int NOT NULL DEFAULT (0), stockid int NOT NULL DEFAULT (0), outquantity float NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), discount float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0), unitnetprice float NOT NULL DEFAULT (0))
GO
CREATE TABLE custsdatalogs (orderid int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE notificationslogs (notifyid int IDENTITY(1,1) PRIMARY KEY, orderid int NOT NULL DEFAULT (0), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0), notes varchar(max), notified bit NOT NULL DEFAULT (0), printed bit NOT NULL DEFAULT (0), printern varchar(200))
GO
CREATE TABLE offers (orderid int IDENTITY(1,1) PRIMARY KEY, customerid int NOT NULL DEFAULT (0), bill_order_NoTxt int NOT NULL DEFAULT (0), edate datetime, substracted float NOT NULL DEFAULT (0), added float NOT NULL DEFAULT (0), debit float NOT NULL DEFAULT (0), mndobid int NOT NULL DEFAULT (0), notes varchar(max), checknote varchar(max), paymethod int NOT NULL DEFAULT (0), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE offerDetail (orderid int NOT NULL, compoundid int NOT NULL DEFAULT (0), quantity float NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), discount float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0), unitnetprice float NOT NULL DEFAULT (0))
GO
CREATE TABLE offersdatalogs (orderid int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE suppliersaccounts (OrderID int IDENTITY(1,1) PRIMARY KEY, supplierid int NOT NULL DEFAULT (0), processid int NOT NULL DEFAULT (0), edate datetime DEFAULT (getdate()), OrderDate datetime NOT NULL DEFAULT (getdate()), OrderTime datetime NOT NULL DEFAULT (getdate()), debit float NOT NULL DEFAULT (0), credit float NOT NULL DEFAULT (0), added float NOT NULL DEFAULT (0), substracted float NOT NULL DEFAULT (0), Total_VAT float NOT NULL DEFAULT (0), bankid int NOT NULL DEFAULT (0), billno int NOT NULL DEFAULT (0), checkno int NOT NULL DEFAULT (0), reverseno int NOT NULL DEFAULT (0), reversebillno int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), EmpID int NOT NULL DEFAULT (0), branchid int NOT NULL DEFAULT (0), notes varchar(max))
GO
CREATE TABLE purchases (orderid int NOT NULL, itemcode int NOT NULL, stockid int NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0), inquantity float NOT NULL DEFAULT (0), outquantity float NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), discount float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0), VAT float NOT NULL DEFAULT (0), VAT_Value float NOT NULL DEFAULT (0))
GO
CREATE TABLE suppsdatalogs (orderid int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE taswya (Processno int IDENTITY(1,1) PRIMARY KEY, processid int NOT NULL DEFAULT (0), edate datetime, ajaz float NOT NULL DEFAULT (0), zyda float NOT NULL DEFAULT (0), notes varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE taswyaDetail (Processno int NOT NULL, itemcode int NOT NULL, stockid int NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0), outquantity float NOT NULL DEFAULT (0), inquantity float NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0))
GO
CREATE TABLE taswyadatalogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE transfer (Processno int IDENTITY(1,1) PRIMARY KEY, edate datetime, instockid int NOT NULL DEFAULT (0), outstockid int NOT NULL DEFAULT (0), notes varchar(max), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), Recieved bit NOT NULL DEFAULT (0), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE transfereDetail (Processno int NOT NULL, itemcode int NOT NULL, quantity float NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0), instockid int NOT NULL DEFAULT (0), outstockid int NOT NULL DEFAULT (0))
GO
CREATE TABLE transferdatalogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE jards (processno int IDENTITY(1,1) PRIMARY KEY, edate datetime, jardsum float NOT NULL DEFAULT (0), notes varchar(max), fulljard bit NOT NULL DEFAULT (0), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), taswyano int NOT NULL DEFAULT (0), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE jarddetail (processno int NOT NULL, itemcode int NOT NULL, stockid int NOT NULL DEFAULT (0), quantity float NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), netprice float NOT NULL DEFAULT (0), expirecode int NOT NULL DEFAULT (0))
GO
CREATE TABLE jard_datalogs (processno int NOT NULL, empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), notes varchar(max), orderdate datetime NOT NULL DEFAULT (getdate()), ordertime datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE surveyitems (surveyitemcode int IDENTITY(1,1) PRIMARY KEY, surveyitemname varchar(200), surveymenuid int NOT NULL DEFAULT (0), i bit NOT NULL DEFAULT (0))
GO
CREATE TABLE surveying (surveyitemcode int NOT NULL DEFAULT (0), surveymenuid int NOT NULL DEFAULT (0), notes varchar(max), custid int NOT NULL DEFAULT (0), brnachid int NOT NULL DEFAULT (0), areacode int NOT NULL DEFAULT (0), empid int NOT NULL DEFAULT (0), stationid int NOT NULL DEFAULT (0), surveydate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE machinesfiles (fileid int IDENTITY(1,1) PRIMARY KEY, custid int NOT NULL DEFAULT (0), fileNO int NOT NULL DEFAULT (0), filename varchar(200), fileCode varchar(100), Renting bit NOT NULL DEFAULT (0), startDate datetime, peroid int NOT NULL DEFAULT (0), cost float NOT NULL DEFAULT (0), inculdeFixing bit NOT NULL DEFAULT (0), lastPayDate datetime, allowedCopies int NOT NULL DEFAULT (0), additionalCopyCost float NOT NULL DEFAULT (0), lastCopiesCount int NOT NULL DEFAULT (0), notes varchar(max), itemOrderID int NOT NULL DEFAULT (0), closed bit NOT NULL DEFAULT (0), maintenanceRequired bit NOT NULL DEFAULT (0))
GO
CREATE TABLE Machinesfilesdatalog (fileid int NOT NULL, custid int NOT NULL DEFAULT (0), fileNO int NOT NULL DEFAULT (0), filename varchar(200), fileCode varchar(100), Renting bit NOT NULL DEFAULT (0), startDate datetime, peroid int NOT NULL DEFAULT (0), cost float NOT NULL DEFAULT (0), inculdeFixing bit NOT NULL DEFAULT (0), lastPayDate datetime, allowedCopies int NOT NULL DEFAULT (0), additionalCopyCost float NOT NULL DEFAULT (0), lastCopiesCount int NOT NULL DEFAULT (0), notes varchar(max), itemOrderID int NOT NULL DEFAULT (0))
GO
CREATE TABLE rentorders (orderid int NOT NULL, fileid int NOT NULL DEFAULT (0), payed_date datetime, payed_enddate datetime, subscriptions float NOT NULL DEFAULT (0), change bit NOT NULL DEFAULT (0), pre_balance bit NOT NULL DEFAULT (0), lastCopiesCount int NOT NULL DEFAULT (0), CurrentCopiesCount int NOT NULL DEFAULT (0), allowedCopies int NOT NULL DEFAULT (0), additionalCopyCost float NOT NULL DEFAULT (0), itemorderid int NOT NULL DEFAULT (0))
GO
CREATE TABLE pcs (sn varchar(200), code varchar(200))
GO
CREATE VIEW instock AS SELECT (purchases.inquantity - purchases.outquantity) * units.quantity AS q, purchases.itemcode, purchases.expirecode, purchases.stockid, purchases.unitid FROM purchases INNER JOIN units ON purchases.unitid = units.unitid
GO
CREATE VIEW outstock AS SELECT (orderDetail.inquantity - orderDetail.outquantity) * units.quantity AS q, compoundsdata.itemcode, orderDetail.expirecode, orderDetail.stockid, orderDetail.unitid FROM (orderDetail INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid) INNER JOIN units ON orderDetail.unitid = units.unitid
GO
-- A production run (processid 26) takes its recipe out as one row whose itemcode is the recipe's compound id:
-- that row leaves stock as the recipe's components, the way item_moves.cs reads it (compoundcompontents).
CREATE VIEW taswyastock AS SELECT (taswyaDetail.inquantity - taswyaDetail.outquantity) * units.quantity AS q, taswyaDetail.itemcode, taswyaDetail.expirecode, taswyaDetail.stockid, taswyaDetail.unitid FROM taswyaDetail INNER JOIN units ON taswyaDetail.unitid = units.unitid WHERE taswyaDetail.outquantity = 0 OR taswyaDetail.Processno NOT IN (SELECT Processno FROM taswya WHERE processid = 26)
 UNION ALL SELECT 0 - taswyaDetail.outquantity * units.quantity * compoundcompontents.quantity AS q, compoundcompontents.itemcode, taswyaDetail.expirecode, taswyaDetail.stockid, taswyaDetail.unitid FROM (taswyaDetail INNER JOIN units ON taswyaDetail.unitid = units.unitid) INNER JOIN compoundcompontents ON taswyaDetail.itemcode = compoundcompontents.compoundid WHERE taswyaDetail.outquantity <> 0 AND taswyaDetail.Processno IN (SELECT Processno FROM taswya WHERE processid = 26)
GO
CREATE VIEW transinstock AS SELECT transfereDetail.quantity * units.quantity AS q, transfereDetail.itemcode, transfereDetail.expirecode, transfer.instockid AS stockid, transfereDetail.unitid FROM (transfereDetail INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno) INNER JOIN units ON transfereDetail.unitid = units.unitid WHERE transfer.Recieved = 1
GO
CREATE VIEW transoutstock AS SELECT 0 - transfereDetail.quantity * units.quantity AS q, transfereDetail.itemcode, transfereDetail.expirecode, transfer.outstockid AS stockid, transfereDetail.unitid FROM (transfereDetail INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno) INNER JOIN units ON transfereDetail.unitid = units.unitid
GO
CREATE VIEW expirecodes AS SELECT expirecode FROM purchases UNION ALL SELECT expirecode FROM orderDetail UNION ALL SELECT expirecode FROM taswyaDetail UNION ALL SELECT expirecode FROM transfereDetail UNION ALL SELECT expirecode FROM jarddetail UNION ALL SELECT expirecode FROM offerDetail
GO
CREATE TABLE ItemsPromotions (promotionid int IDENTITY(1,1) PRIMARY KEY, itemcode int NOT NULL DEFAULT (0), unitid int NOT NULL DEFAULT (0), price float NOT NULL DEFAULT (0), startdate datetime, enddate datetime, notes varchar(200))
GO
