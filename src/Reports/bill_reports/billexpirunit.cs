// Written for the missing report class Sales_Stocks.Reports.bill_reports.billexpirunit (a ReportClass over the layout billexpirunit.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class billexpirunit : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public billexpirunit() {
        }
        
        public override string ResourceName {
            get {
                return "billexpirunit.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.billexpirunit.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
