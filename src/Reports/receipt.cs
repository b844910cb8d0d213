// Written for the missing report class Sales_Stocks.Reports.receipt (a ReportClass over the layout receipt.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class receipt : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public receipt() {
        }
        
        public override string ResourceName {
            get {
                return "receipt.rpt";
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
                return "Sales_Stocks.Reports.receipt.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
