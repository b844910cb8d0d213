// Written for the missing report class Sales_Stocks.Reports.bill_reports.billColored (a ReportClass over the layout billColored.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class billColored : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public billColored() {
        }
        
        public override string ResourceName {
            get {
                return "billColored.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.billColored.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
