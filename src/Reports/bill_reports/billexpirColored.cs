// Written for the missing report class Sales_Stocks.Reports.bill_reports.billexpirColored (a ReportClass over the layout billexpirColored.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class billexpirColored : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public billexpirColored() {
        }
        
        public override string ResourceName {
            get {
                return "billexpirColored.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.billexpirColored.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
