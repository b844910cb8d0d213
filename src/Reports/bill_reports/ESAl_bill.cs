// Written for the missing report class Sales_Stocks.Reports.bill_reports.ESAl_bill (a ReportClass over the layout ESAl_bill.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class ESAl_bill : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public ESAl_bill() {
        }
        
        public override string ResourceName {
            get {
                return "ESAl_bill.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                return "Sales_Stocks.Reports.bill_reports.ESAl_bill.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
