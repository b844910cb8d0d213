/*
 * Declares the program's shared data shapes: a settings struct paired with an enum naming its
 * fields, enums for process kinds, unit types, price tiers, jobs, order types and order statuses,
 * and many plain structs for records such as items, customers, orders, stock moves and sale lines.
 * None of these types has a method or constructor, so new T() or default(T) gives zero numbers,
 * false flags, DateTime.MinValue dates and null strings and arrays. Because the records are
 * structs, assigning or passing one copies its fields, but an array field inside it is copied only
 * as a reference, so both copies share the same elements. Enum members without explicit values are
 * numbered from 0 in declaration order, so their integer values depend on where each member sits.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Management;
using System.Net.Mail;



namespace Sales_Stocks
{
    /// <summary>
    /// Holds one value per setting, and every field has a member of the same name, spelling
    /// included, at the same position in General_Sets, so renaming, adding or moving a field here
    /// needs the same change there. As a struct it is copied on assignment, so changing a field on
    /// a copy does not change the original.
    /// </summary>
    internal struct GeneralSets
    {

        public string QRCodeEnglishName;
        
        /// <summary>
        /// Boolean settings default to false in a default-constructed GeneralSets, so each one
        /// reads as off until a value is assigned.
        /// </summary>
        public bool MinceStockALlowed;
        public bool showItemCodeInMainProcesses;
        public int ItemsDefaultEntery;
        public bool resetSearchTextWithAdding;

        public bool prinSuppProcessReciept;

        public bool SuppRetrunBillNo;
        public bool Purchases_retrun_item_select;
        public bool Purchases_ShowItemNote;
        public bool Purchases_PrintItemNote;

        public bool AdminStockAlert;
        public bool printStock_Recieve_Permission;
        public bool purchasePriceAsLastPrice;
        
        public bool HidePriceInStockTransfer;
              

        public bool quantityOneInSaleBill;
        public bool changePriceInSaleBill;
        public bool SaleBillItemDiscountPercent;
        public bool PrintItemdiscountprcntInSaleBill;
        public bool sumDiscountOnBillEnd;
        public bool changeItemTotalInSaleBill;


        /// <summary>
        /// These two limits are doubles with no range enforced here; any bound such as 0 to 100 can
        /// only be enforced wherever they are assigned or read.
        /// </summary>
        public double DiscountOnCustBill_MaxPercent;
        public double DiscountOnCashBill_MaxPercent;

        public bool printStockDeliveryPermission; 
        public bool printStockDeliveryPermissionWithDefualtUnits;
        public bool EnterPaidInRecipit;
        public bool showItemStockInSaleBill;
      

        public bool checkForSaleLessThanCost;
        public bool noticeForSaleLessThanCost;
        public bool stopSaleLessThanCost;
      
        /// <summary>
        /// Plain int ids that default to 0; nothing here ties them to the prices enum, whose
        /// members run from partial = 0 to totalwithcust = 6.
        /// </summary>
        public int custbillSale_price_id;
        public int cashbillSale_price_id;

        public bool unPrint_expiredateInCusts;

        public bool FullScreenModeInSaleBill;
        public bool ShowItemCostInSaleBillByGrant;
        public bool Sales_ShowItemNote;
        public bool Sales_PrintItemNote;

        public bool CustRetrunBillNo;
        public bool Sales_retrun_item_select;

        /// <summary>
        /// Stored as a plain int, so any value fits, including ones outside the five Print_Papers
        /// members.
        /// </summary>
        public int default_sale_bill_paper;
        public bool allowTotalPriceLessThanMinium;

            
        public bool AreaMiterSquareAdjustingToInt;
        public bool print_preAcc_inBills;
        public bool show_OnlyAvaliableItemsInCashier;
        public bool showUnitPriceInCashier;
        public bool addNewRequestWhenRepeatedInCashier;
        public bool addToExitRequestInRepeatationInCashier;
        public double MaxAllowedDiscountWithpassInCashier;
        public bool hide_discount_add_Cashier;
        /// <summary>
        /// Password settings are ordinary strings; in a default GeneralSets they are null, not
        /// empty, so a comparison with an entered text must allow for null.
        /// </summary>
        public string PassForDefinedDiscountInCashier;
        public string PassForundefinedDiscountInCashier;
        public bool end_table_Print_sheek;
        public string edit_table_order_Pass;
        public bool delivery_order_out_PrintSheek;
        public bool printDeliveryTicketForDeliveryMan;
        public bool ApassForHostOrder;
        public string hostOrderPass;

        public double takeAwaySerivcePercent;
        public bool unprintTakawayWithKitchenPrint;
        public bool printTakawayTicket;
        public string PassForCancelOrderForDelivery;

        public bool ViewBusyOnAddMode;

        public bool CashierFixedDiscountPrcnt;
        public double CashierFixedDiscountPrcntVal;
        public double FixedDiscountAfterTotal;
        public bool PaidEqualRequestoAuto;


        public bool HideItemVAT_FromReceipt;
        public bool PriceInculdeVAT;
        public bool mndobin_AddOrDisInCashier;
       
        /// <summary>
        /// The four edit passwords and the four print passwords below are separate fields, so each
        /// order kind can carry its own value for each action.
        /// </summary>
        public string EditResturantOrderPass;
        public string EditDeliveryOrderPass;
        public string EditTakeAwayOrderPass;
        public string EditHostOrderPass; 

        public string printResturantOrderPass;
        public string printDeliveryOrderPass;
        public string printTakeAwayOrderPass;
        public string printHostOrderPass; 

        public int delivery_prepare_time;
        
        public bool print_kitchenbones;
        public bool unprintItemsWithoutKitchin;

        public bool control_sheek;
        public int control_sheek_printercode;
        public bool controlSheekIsFullSheek;

        public string readShiftIncome;
        public string shiftrepprint;
        
        public bool autoDirectDeliveryToOut;
        public bool autoRecieveCallCenterOrder;


        public bool EnterPaidCashInCashierRecipit;

        public bool printSheekSerial;                      
        public bool printSheekQR;

        public bool unprintShiftSerial;

        public bool printCustName_Tel_InCheck;

        public bool BankJardInShiftStart;
        public bool BankJardInShiftEnd;

        public string ShiftBanksCodes;

        /// <summary>
        /// Header and footer text defaults to null, and the two font sizes below default to 0 until
        /// assigned.
        /// </summary>
        public string sheekFooter;
        public string sheekHeader;

        public int sheekHeaderfontSize;
        public int sheekFooterfontSize;
        public int sheekDesginID;

        public bool printAdditionalControlSheek;

        public double Loyality_PointsToOneCash;
        public int addationalCardPoints;

    
        public bool Shift_Per_PC;
        public bool Separted_count_OrderType;
        public bool Separted_count_Shift;
        public bool Separted_count_Manual;
        public string Separted_count_Manual_pass;


        /// <summary>
        /// The port is held as a string, so it has to be parsed before it can be used as a number;
        /// all four connection fields default to null.
        /// </summary>
        public string elastix_server_ip;
        public string server_port;
        public string server_user_name;
        public string server_passwd;

        public string ElastixsAgent;




        /// <summary>
        /// The scale barcode settings are independent ints and a string; no relation between the
        /// lengths and the index is checked in this struct.
        /// </summary>
        public int ScaleWeightBarcodeLength;
        public string ScaleWeightBarcodeStart;

        public int ScaleWeightUnitcodeIndex;
        public int ScaleWeightUnitCodeLength;
        public int ScaleWeightQuantityLength;



        
    }

    /// <summary>
    /// Has no access modifier, so it is internal; its values are machinesFiles = 0,
    /// SubscritionStatus = 1 and endSubscritions = 2.
    /// </summary>
    enum ReportType { machinesFiles, SubscritionStatus, endSubscritions };  
    /// <summary>
    /// Implicit values: none = 0, a4 = 1, a5 = 2, a42copy = 3, sheek_reciept = 4, so a zeroed int
    /// maps to none.
    /// </summary>
    public enum Print_Papers { none, a4, a5, a42copy, sheek_reciept};

    /// <summary>
    /// Lists the GeneralSets fields in the same order and with the same spelling, starting at
    /// QRCodeEnglishName = 0 and ending at ScaleWeightQuantityLength. Since the values are
    /// implicit, inserting or reordering a member here shifts the integer of every later member, so
    /// any integer stored for a setting would then name a different one.
    /// </summary>
    internal enum General_Sets
    {

        /// <summary>
        /// Each member's ToString() gives exactly the name of the matching GeneralSets field, for
        /// example General_Sets.sheekFooter yields "sheekFooter".
        /// </summary>
        QRCodeEnglishName,
        
        MinceStockALlowed,        
        showItemCodeInMainProcesses,
        ItemsDefaultEntery,
        resetSearchTextWithAdding,
               
        prinSuppProcessReciept,

        SuppRetrunBillNo,
        Purchases_retrun_item_select,
        Purchases_ShowItemNote,
        Purchases_PrintItemNote,

        AdminStockAlert,
        printStock_Recieve_Permission,
        purchasePriceAsLastPrice,
        
        HidePriceInStockTransfer,

        quantityOneInSaleBill,
        changePriceInSaleBill,
        SaleBillItemDiscountPercent,
        PrintItemdiscountprcntInSaleBill,
        sumDiscountOnBillEnd,
        changeItemTotalInSaleBill,

        DiscountOnCustBill_MaxPercent,
        DiscountOnCashBill_MaxPercent,
      
        printStockDeliveryPermission, 
         printStockDeliveryPermissionWithDefualtUnits,
        EnterPaidInRecipit,
        showItemStockInSaleBill,

        checkForSaleLessThanCost,
        noticeForSaleLessThanCost,
        stopSaleLessThanCost,
        
        custbillSale_price_id,
        cashbillSale_price_id,
        
        unPrint_expiredateInCusts,
        FullScreenModeInSaleBill,
        ShowItemCostInSaleBillByGrant,
        Sales_ShowItemNote,
        Sales_PrintItemNote,

        CustRetrunBillNo,
        Sales_retrun_item_select,

       
        default_sale_bill_paper,
        allowTotalPriceLessThanMinium,


        
       AreaMiterSquareAdjustingToInt,
       print_preAcc_inBills,
       show_OnlyAvaliableItemsInCashier,
       showUnitPriceInCashier,
       addNewRequestWhenRepeatedInCashier,
       addToExitRequestInRepeatationInCashier,
       MaxAllowedDiscountWithpassInCashier,
       hide_discount_add_Cashier,
       PassForDefinedDiscountInCashier,
       PassForundefinedDiscountInCashier,
       end_table_Print_sheek,
       edit_table_order_Pass,
       delivery_order_out_PrintSheek,
        printDeliveryTicketForDeliveryMan,
       ApassForHostOrder,
       hostOrderPass,

       takeAwaySerivcePercent,
       unprintTakawayWithKitchenPrint,
          printTakawayTicket,
          PassForCancelOrderForDelivery,

       ViewBusyOnAddMode,
       
       CashierFixedDiscountPrcnt,
       CashierFixedDiscountPrcntVal,
       FixedDiscountAfterTotal,
       PaidEqualRequestoAuto,

       HideItemVAT_FromReceipt,
       PriceInculdeVAT,
        mndobin_AddOrDisInCashier,
        EditResturantOrderPass,
        EditDeliveryOrderPass,
        EditTakeAwayOrderPass,
        EditHostOrderPass,
        printResturantOrderPass,
        printDeliveryOrderPass,
        printTakeAwayOrderPass,
        printHostOrderPass,

        delivery_prepare_time,

        print_kitchenbones,
        unprintItemsWithoutKitchin,

        control_sheek,
        control_sheek_printercode,
        controlSheekIsFullSheek,
        readShiftIncome,
        shiftrepprint,

        autoDirectDeliveryToOut,
        autoRecieveCallCenterOrder,
        
        EnterPaidCashInCashierRecipit,

        printSheekSerial,                      
        printSheekQR,

        unprintShiftSerial,

        printCustName_Tel_InCheck,
        
        BankJardInShiftStart,
        BankJardInShiftEnd,

        ShiftBanksCodes,

        sheekFooter,
        sheekHeader,

        sheekHeaderfontSize,
        sheekFooterfontSize,
        sheekDesginID,

        printAdditionalControlSheek,

        Loyality_PointsToOneCash,
        addationalCardPoints,

    
        Shift_Per_PC,
        Separted_count_OrderType,
        Separted_count_Shift,
        Separted_count_Manual,
        Separted_count_Manual_pass,


        elastix_server_ip,
        server_port,
        server_user_name,
        server_passwd,

        ElastixsAgent,





        /// <summary>
        /// These five trail the list, so adding members after them keeps every earlier integer
        /// value unchanged.
        /// </summary>
        ScaleWeightBarcodeLength,
        ScaleWeightBarcodeStart,
        ScaleWeightUnitcodeIndex,
        ScaleWeightUnitCodeLength,
        ScaleWeightQuantityLength



        

    }


#region delegats
   
    /// <summary>
    /// Values are implicit and sequential from StartValue = 0, so PurchaseBill = 1, SaleBill = 3,
    /// CashierBill = 5, Taswya = 8, BankTransfer = 23 and BankJard = 34. Adding a member anywhere
    /// except after BankJard renumbers the members that follow it.
    /// </summary>
    public enum processes
    {
        StartValue, PurchaseBill, PurchaseRetrun, SaleBill, SaleRetrun,
        CashierBill, cashbill, cashRetrun,
        Taswya, talf, transfer, suppcashout, suppcashin,
        custincash, custoutcash,
        suppadd, suppsub, custadd, csutsub, BankAdd, BankSub,
        BankAjaz, BankZyda, BankTransfer, expensing, incoming, industry,
        RentedMachineDelivery, PayRentSubscription, RestoreRentedMachine, RequestMachineMaintenance,
        MaintenanceForMachine, CloseMachineFile,StockJard,BankJard

    }
    /// <summary>
    /// Implicit values none = 0, count = 1, weight = 2, length = 3, area = 4; a zeroed int maps to
    /// none.
    /// </summary>
    public enum unitstypes { none, count,weight, length, area}
    /// <summary>
    /// Implicit values from partial = 0 through totalwithcust = 6; the three withcust members are
    /// 4, 5 and 6.
    /// </summary>
    public enum prices { partial,halftotal ,total,cust ,partialwithcust,halfwithcust , totalwithcust}

   

    /// <summary>
    /// Values are set explicitly from 1 to 5, so no member has the value 0 and default(jobs) has no
    /// name; reordering these lines does not change any value.
    /// </summary>
    public enum jobs
{
    delivery = 1, miter = 2, cashier = 3, agent = 4, brnachManger = 5
}

  


    /// <summary>
    /// Groups one unit's id, name, barcode and five price values; the price fields are unrelated
    /// doubles with no ordering or minimum checked here.
    /// </summary>
    public struct itemunit
{
    public int unitcode;
    public int unitid;
    public string unitname;
    public double custprice;

    public double price;
    public double hprice;
    public double tprice;
    public double Minprice;
    public string barcode;
}

public struct unit
{
    public int id;
    public string unitname;
    public int classid;
    public double quantity;
    public int refid;
}



public struct group
{
    public int groupcode;
    public string groupname;
    public int butoncolor;
    public int groupcolor;
    public int departid;
    public string departname;
    public bool i;
}
/// <summary>
/// Several members hold ids as plain ints, unitstype included, so they are not limited to the
/// values of any enum.
/// </summary>
public struct item
{
    public int itemcode;
    public string itemname;
    public string item_note;
    public bool compound;
    public bool Synthesis_item;

    public bool sales;
    public bool i;
    public bool available;
    public bool expiring;
    public int unitstype;
    public int compoundid;
    public int dunitid;
    public int groupcode;
    public int departid;
    public int requestunitid;
    public double requestq;
    
    public bool VAT;
    public double VAT_Value;

    /// <summary>
    /// An array field: a default item has units == null, and copying an item struct shares the same
    /// itemunit elements between both copies.
    /// </summary>
    public itemunit[] units;

}
/// <summary>
/// Holds one component line with its own quantity, cost and unit, plus the display names of item
/// and unit.
/// </summary>
public struct itemcompontent
{
    public int itemcompoundid;
    public int itemcode;
    public double quantity;
    public double cost;
    public int unitid;
    public string itemname;
    public string unitname;
}
public struct compound
{
    public int compoundid;
    public double quantity;
    public int unitid;
    public bool Bcompound;
    public int itemcode;
    public string unitname;
}


/// <summary>
/// Balances are held twice as debit/credit and Fdebit/Fcredit doubles; nothing in this struct links
/// the two pairs.
/// </summary>
public struct supplier
{
    public int suppid;
    public string suppname;
    public string tel;
    public string mobile;
    public string fax;
    public string address;
    public string email;
    public string notes;
    public bool i;

    public double debit;
    public double credit;
    public double Fdebit;
    public double Fcredit;
}
/// <summary>
/// Same balance layout as supplier, plus a group id and the ByBill_Payment flag, which defaults to
/// false.
/// </summary>
public struct customer
{
    public int Custid;
    public string Custname;
    public string tel;
    public string mobile;
    public string fax;
    public string address;
    public int cust_groupid;
    public string email;
    public string notes;
    public bool i;

    public double debit;
    public double credit;

    public double Fdebit;
    public double Fcredit;

    public bool ByBill_Payment;

}

public struct cust_group
{
    public int cust_groupid;
    public string cust_groupname;
    public string notes;
    public bool i;
}


/// <summary>
/// AddingDate defaults to DateTime.MinValue, and SpecialCard to false, until assigned.
/// </summary>
public struct LoyalityCard
{
    public int LoyalityCardid;
    public string LoyalityCardNo;
    public int CardsCategoryid;

    public int CustID;

    public DateTime AddingDate;

    public bool SpecialCard;
}


public struct Mndob
{
    public int mndobid;
    public string mndobName;
    public string notes;
    public double AddPrcnt;
    public double DisPrcnt;
    public bool i;
}
public struct ServiceRecord
{
    public int serviceitemid;
    public int csutid;
    public string ServiceContent;
}

public struct ServiceItem
{
    public int serviceitemid;
    public string serviceitem;

    public int Serviceid;
    public string Servicename;
    public bool i;
}

/// <summary>
/// Inside namespace Sales_Stocks, the simple name Version resolves to this struct before the
/// System.Version brought in by using System, so the system type needs its full name here.
/// </summary>
public struct Version
{
    public string Title;
    public string CustID_OnLine;
    public bool demo;

    /// <summary>
    /// Count limits are ints and the feature switches are bools; a default Version has every count
    /// 0 and every switch false.
    /// </summary>
    public int items_count;
    public int custs_count;
    public bool custs_advanced;
    public bool Mndobin;
    
    
    public bool halftotal_price;
    public bool totalprice;
    public bool custprice;
    public bool minim_price;

    public bool cust_partial;
    public bool cust_halfTotal;
    public bool cust_total;

    public bool touch_sale;
    public bool cust_groups;
    public bool cust_payByBill;

    public bool supps_advanced;
    public int supps_count;

    public int stocks_count;
    public int banks_count;

    public bool units_system;
    public bool barcode;
    public bool Expire_date;
    public bool SerialNumber;
  
    public bool bill_items_count;
    public bool MachinesFilesRenting;
    public bool IndustrySystem;
   
 public bool Cashier_System;
    public bool cost_control;
    public bool takeAway;
    public bool delivery;
    public bool hosting;
    public bool InResturant;
    public bool resturant_depart;
    public int restuerant_tables_count;
    public int cashier_printers_count;
    public int Branchs;
    public int Licenced_PCs;
    public int kitchens;
    public bool callCenter;
    public bool avaliable_items;
    public bool items_suppliers;

    public bool items_Pricing;
    public bool items_requestingQ;
    public bool groups_Separated_from_Departs;
    public bool Market_Promotions;
    public bool Loyality_Cards;
    public bool Price_Offers;


    public bool MarketCashInsteadOfCashier;
    public bool CustSystem;
    public bool units_separated;
    public bool CarsSystem;
    public bool Weight_Scale;
    public bool Suppliers;
    public bool Expenses;
    public bool Finicial_Menus;
    public bool VAT;
    


    public bool Service_Presenter;
    public int NoTextLanguageBillReports;
    
    public bool Saudia_Allaria_units_compoundsBill;

    public bool Call_link_throught_RS232;

    /// <summary>
    /// Null in a default Version; copying the struct copies only the array reference.
    /// </summary>
    public string[] HDD_Serials;

    public int program_code;
}




/// <summary>
/// The logo bytes are a byte array reference, null by default, and photoRemoved is a separate flag
/// that has to be set by whatever code changes photo.
/// </summary>
public struct companyinfo
{
    public string companyname;
    public string tel1;
    public string tel2;
    
    public string tel3;
    public string site;
    public string taxRecord;
    public byte[] photo;
    public bool photoRemoved;
}

/// <summary>
/// Same photo-plus-flag pair as companyinfo, without the company text fields.
/// </summary>
public struct ReceiptLogo
{
   
    public byte[] photo;
    public bool photoRemoved;
}
public struct Station
    {
        public int stationid;
        public string stationname;
        public string Station_Code;
        public int Dstockid;
        public int Dbankid;

        public int branchid;

        public int PrinterCode;

        public bool i;

    }
/// <summary>
/// Dates default to DateTime.MinValue, salary to 0, and job_id to 0, which no jobs member names.
/// </summary>
public struct employee
    {
        public int empid;
        public string empname;
        public string mobile;
        public string tel;
        public string status;
        public string address;
        public DateTime dateofbirth;
        public string certification;
        public DateTime dateofhiring;
        public double salary;
        public string NationalId;

        public bool User;
        public string jobtitle;

        public int job_id;


        public int branch_id;
        public string notes;
        public bool i;
    }

/// <summary>
/// Holds login name and password as plain strings next to the employee id and name.
/// </summary>
public struct user
    {
        public int empid;
        public string EmpName;
        public string loginname;
        public string loginpass;
        public bool i;
    }

public struct section
    {
        public int sectionid;
        public string sectionname;
        public double servicepercent;

        public int branchid;
        public string branchname;
        public string notes;
        public bool i;
    }
/// <summary>
/// Repeats the section and branch names beside their ids, so name and id can disagree if only one
/// is updated.
/// </summary>
public struct table
    {
        public int tableid;
        public string tablename;
        public int sectionid;
        public string sectionname;
        public int branchid;
        public string branchname;
        public int chairs;
        public string descrpition;
        public int stars;
        
        public bool i;
    }


/// <summary>
/// Carries open and close passwords as strings, null by default.
/// </summary>
public struct shift
    {
        public int shiftid;
        public string shiftname;
        public int shiftorder;
        public string openpass;
        public string closepass;

        public string notes;
        public bool i;
    }
   public struct shiftchnage
    {
        public int code;
        public int shiftid;
        public string shiftname;
        public DateTime changetime;
    }

public struct stock
    {
        public int stockid;
        public string stockname;
        public int branchid;
        public string branchname;
        public string notes;
        public bool i;
    }
public struct Survey
    {
        public int SurveyMenuID;
        public int SurveyItemCode;
        
        public int custid;
        public int brnachid;
        public int areacode;
        public string Notes;
    }
    public struct SurveyItem
    {
        public int SurveyItemCode;
        public string SurveyItemName;
        
        public int SurveyMenuID;
        public string SurveyMenuName;
        public bool i;
    }

public struct kitchen
    {
        public int kitchenid;
        public string kitchenname;
        public string notes;
        public bool i;
    }
public struct kitchenPrinter
    {
        public int kitchenPrintercode;
        public int Printercode;
        public string Printername;
        public int kitchenid;
        public string kitchenname;
        public int branchid;
        public string branchname;
    }

/// <summary>
/// One order header, with money totals as doubles and all references to tables, employees, banks,
/// customers and sections as int ids that default to 0.
/// </summary>
public struct order
{
    public int Processno;
 
    public int orderid;
    public string OrderGuid;
    public DateTime OrderDate;
    public DateTime OrderTime;
    public double servicecost;

    public double added;
    public double substracted;
    public double Total_VAT;
    /// <summary>
    /// Money is double throughout, so sums can carry binary rounding error; for example 0.1 + 0.2
    /// evaluates to 0.30000000000000004, not 0.3.
    /// </summary>
    public double billsum;
    public bool paid;

    /// <summary>
    /// Both are plain ints rather than the OrderType and OrderStatus enums, so converting needs a
    /// cast and the default 0 means MarketRetrun as a type but matches no OrderStatus member.
    /// </summary>
    public int OrderType;
    public int OrderStatus;
        
    public int Branchid;
    public int tableno;
    public int EmpID;

    public int Bankid;
    public int Bank2id;

    /// <summary>
    /// Two bank ids and two paid amounts sit side by side; nothing here checks that they add up to
    /// billsum.
    /// </summary>
    public double Bank1paid;
    public double Bank2Paid;

    public int DeliveryCustID;
    public int DeliveryAddressID; 
    public int DeliverierID;

    public int SectionId;
    public int MiterId;

    public int sequenceid;
    public int ShiftSn;
    
    public int processid;
    public DateTime worthdatetime;
    public string notes;
    public string check_notes;

    /// <summary>
    /// The paid and change values kept here are strings, separate from the numeric totals above.
    /// </summary>
    public string Total_paid_print;
    public string change_print;

    public int MndobID;
    
    public int CardID;
    public double newPoints;
    public double usedPoints;
    public double DiscountForPoints;
  
}

public struct notification
{
    public string note;
    public string printername;
    public int orderid;
    public int notifyid;
}

    /// <summary>
    /// Implicit values MarketRetrun = 0, takeaway = 1, delivery = 2, resturant = 3, hosting = 4, so
    /// a zeroed value is MarketRetrun.
    /// </summary>
    public enum OrderType { MarketRetrun, takeaway, delivery, resturant, hosting }

 /// <summary>
 /// Explicit values from Waiting = 1 to Refused = 10, so 0 is not a member and
 /// Enum.IsDefined(typeof(OrderStatus), 0) returns false.
 /// </summary>
 public enum OrderStatus { Waiting = 1, In_Progress = 2, Ready = 3,For_Delivery=4,Delivered=5, Cancelled=6,Reserved=7,UnderEditing=8,WaitingCustomer=9,Refused=10  }

    /// <summary>
    /// Holds a table's open-order summary: its cost, order and waiter ids, a reserved flag, and the
    /// order date and time as separate DateTime fields.
    /// </summary>
    public struct tableorderAccs
    {
        public int tableno;
        public string tablename;

        public double cost;
        public int orderid;
        public bool reserved;

        public int miterid;
        public int sequenceid;

        public DateTime odate;
        public DateTime otime;


    }

    public struct bank
{
    public int bankid;
    public string bankname;
    public string accountno;

    public string notes;
    public bool i;
}

public struct expense
{
    public int expenseid;
    public string Expense;

    public int expenselistid;
    public string expenselist;
    public bool i;

}

public struct Incoming
{
    public int incomingid;
    public string incoming;
    public bool i;
}
/// <summary>
/// Mixes file data, rental period and cost, copy counting, and the nested records below; the int
/// and bool fields all start at 0 and false.
/// </summary>
public struct Machine_File
{
    public int fileID;
    public int fileno;
    public string fileName;
    public string fileCode;
    public bool Renting;
    public string notes;
    public int CustID;
    public DateTime ProcessDate;
    public bool Closed;
    public bool MaintanenceRequested;
    public int ProcessID;

    
    public DateTime RentStartDate;
    public int peroidByMonth;
    public double PeroidCost;
    public bool InculdingMaintence;
    public DateTime LastPayedDate;

    public int allowedCopies;
    public double additionalCopyCost;
    public int lastCopiesCount;

    public int itemOrderID;



    /// <summary>
    /// Inside Machine_File, the name SaleBill_Item used as an expression means this array field,
    /// not the struct type; it is null until assigned and shared between copies.
    /// </summary>
    public SaleBill_Item[] SaleBill_Item;
    public CustProcess CustProcess;
}

public struct Maintan_Process
{
    public int orderid;
    public DateTime edate;
    public double substracted;
    public double added;
    public double billsum;

    public int Custid;
    public int bankid;
    public string notes;


    public int fileID;

    public double credit;
    public double debit;

    public int MndobId;
}


public struct SuppProcess
{
    public int orderid;
    public int Processno;
    public int reversebillno;
    public DateTime edate;
    public double substracted;
    public double added;
    public double billsum;
    public double Total_VAT;
    public int suppid;
    public int bankid;
    public int processid;
    public double credit;
    public double debit;
    public string notes;
}


public struct IncomingProcess
{
    public int processno;
    public DateTime edate;
    public int incomingid;
    public double amount;
    public int bankid;
    public string person;
    public string notes;
  

}
/// <summary>
/// One account line with credit and debit, optional payment period dates, copy counts, and adds and
/// subs as separate doubles.
/// </summary>
public struct Process
{
    public int OrderID;
    public int ProcessNo;
    public DateTime Edate;
    public int CustomerID;
    public int ProcessID;
    public int fileid;
    public int BankID;
    public double credit;
    public double debit;
    public string notes;

    public DateTime Payed_date;
    public DateTime Payed_Enddate;

    public double peroids_count;

    public bool change;
    public bool pre_balance;

    public int ItemOrderID;
    public int lastCopiesCount;
    public int CurrentCopiesCount;
    public int allowedCopies;
    public double additionalCopyCost;

    public double adds;
    public double subs;
}

public struct Jard_Process
{
    public int Processno;
    public DateTime edate;
    public double JardSum;
    public bool FullJard;
    public string notes;
    public int taswyaNo;

}
/// <summary>
/// Expiry is carried three ways here: an expiring flag, an expiredate string with an expirecode
/// int, and str_expiredate; none of them is derived from another in this struct.
/// </summary>
public struct Jard_Item
{
    public int itemcode;
    public int unitid;
    public int stockid;

    public double quantity;
    public double price;
    public double netprice;

    public bool expiring;
    public string expiredate;
    public int expirecode;


    public string item;
    public string unit;
    public string stock;

    public string str_expiredate;
}
public struct Taswya_Process
{
    public int Processno;
    public DateTime edate;
    public double AjazSum;
    public double ZydaSum;
    public int processid;

    public string notes;

}
/// <summary>
/// Same line layout as Jard_Item plus an int type; no enum in this file is tied to it.
/// </summary>
public struct Taswya_Item
{
    public int itemcode;
    public int unitid;
    public int stockid;

    public int type;
    public double quantity;
    public double price;
    public double netprice;

    public bool expiring;
    public string expiredate;
    public int expirecode;


    public string item;
    public string unit;
    public string stock;

    public string str_expiredate;

}
/// <summary>
/// Stores ids together with display names for the item, both stocks and the unit, so each name must
/// be kept in step with its id.
/// </summary>
public struct Industry_Process
{
    public int Processno;
    public DateTime edate;

    public int itemcode;
    public string itemName;
    

    public int outstockid;
    public string outstockName;

    public int instockid;
    public string instockName;


    public int compoundid;
    public double rq;

    public int runitid;
    public string unitName;

    public double cost;

    public string notes;

}
/// <summary>
/// Received is a bool that defaults to false in a new Transfer_Process.
/// </summary>
public struct Transfer_Process
{
    public int Processno;
    public DateTime edate;
    public int processid;

    public int instockid;
    public int outstockid;

    public string notes;

    public bool Recieved;
}
public struct Transfer_Item
{
    public int itemcode;
    public int unitid;

    public double quantity;
    public double price;
    public double netprice;

    public bool expiring;
    public string expiredate;
    public int expirecode;


    public string item;
    public string unit;

    public string str_expiredate;

}
/// <summary>
/// Price, discount percentage, net price, unit net price and VAT are separate stored doubles; no
/// rule here derives one from another, so each must be set together with the others.
/// </summary>
public struct SaleBill_Item
{
    public int compoundid;
    public int itemcompoundid;

    public int unitid;
    public int stockid;

    public double quantity;

    public double price;
    public double discountprcnt;
    public double netprice;

    public bool expiring;
    public string expiredate;
    public int expirecode;

    public double unitnetprice;

    public double VAT;
    public double VAT_Value;
    /// <summary>
    /// Defaults to false, like every bool in a zeroed SaleBill_Item.
    /// </summary>
    public bool Edited;

    public string item;
    public string unit;
    public string stock;

    public string str_expiredate;



}
     

/// <summary>
/// A default Permission has grant false and null code and text.
/// </summary>
public struct Permission
    {
        public string code;
        public string permision;
        public bool grant;

    }


    #endregion


    /// <summary>
    /// Implicit values start at infoedit = 0, then branchs = 1, departs = 2, groups = 3, units = 4,
    /// items = 5 and continue in declaration order to earn_report; inserting a member shifts every
    /// later value, which matters wherever these integers are stored.
    /// </summary>
    public enum Permissions
    {
        infoedit, 
        
        branchs,
departs,
        groups,units,items,items_components,
     items_supps,
      items_strval, 
       items_barcode, 
       pricing_ITEMSunits, 
       Market_Promotions,
        sectionsdata,
        tablesdata,
        shiftsdata,
         deliveries_data,
       
suppliers,suppliers_strval,
        customers_groups,customers ,csutomers_strval,
        stocks,              pos, banks,banks_strval,
        expenses,incomings,
        employees,
         stock_transfere,stock_transfere_recieve,stock_transfere_show,stock_transfere_edit,
        
        stock_taswya,stock_taswya_edit,stock_taswya_show,
       talf,talfedit,talfshow,stock_jard,
       
        industry,industry_archive,industry_archive_edit,
        jardStock,jardStock_archive,

         purchaseBill,purchaseBill_additem,purchaseBill_addsupp,purchaseBill_suppcash,
        purchaseRetrun,supp_check,supp_alter_acc,showsuppprocess,
        supps_accs_edit,supps_accs_show,
        
        salebill,salebill_addcust,salebill_showitemcost, cashSaleBill,saleRetrun, 
        cust_check,cust_aler_acc,showcustsprocess,
        custs_accs_edit,custs_accs_show,
        
        cash_accs_edit,cash_accs_show,priceoffer,priceoffers_show,priceoffers_edit,

        newmachinefile,editmachinefile,machinefileshow,machinefileedit,machinedelivery,
        subscriptionPayment,restoremachine,maintanenceRequest,maintanence,closemachinefile,
        maintenceRequestReport,machinefileReport,custpaymentReport,rentpaymentReport,
        
        callcenterserviceitems,CallCenterScreen,
        CallCenterOrdersRecieve,reservedOrdersRecieve,
        PerpearingOrders,DeliveryFollowup,ReservedTablesFollowup,
        
        change_deliverycost,
        StartingShift,ClosingShift,
        print_Check,View_Check,Followup_delivery,refuse_order,change_deliveryman,
        expensing,incoming,expensing_archieve,expensing_archieve_edit,
        incoming_archieve,incoming_archieve_edit,bank_in_out,

       bank_taswya,
       bank_jard,
       bank_transfere,bank_transfere_recieve,

        bank_archieve,bank_archieve_edit,
        users_sets,general_sets,print_barcode,items_unavliable,items_kitchens,cashierprinters,
        kitchens,kitchen_printers,areas,

       items_menu,items_datas,items_order,items_order_alert,
       item_purchases,
       item_sales,item_moves,items_transfering,Item_saling,
       
        sales_compontents_report,consumed_items_report,
        Stock_value_jard,
        stocktransferTotals,taswyaTotals,
        talfTotals,
        sythensisConsumedItems,
        SythensisTotals,

        custsdata_rpt,cust_bills,custs_bills_earns,cust_esal,cust_debits,
        mnobinMoves,mndobinOrders,
        cust_moves,
        cashier_shifts_reports,
        cashier_shifts_allBranchs_reports,
        cashier_sales_report,
        delivery_miters_orders,
         delivery_reports,miters_reports,
        agent_reports,
         custservericeRecords,

         suppsdata_rpt,supp_credits, supps_moves,
        Cust_statics,
        peroids_statics,
        items_static,
        expense_Analysis,
        /// <summary>
        /// Last member, so new permissions added after it leave all existing values unchanged.
        /// </summary>
        earn_report
    }

}
