// Written for the missing report class Sales_Stocks.Reports.receipt_A5 (a ReportClass over the layout receipt_A5.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class receipt_A5 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public receipt_A5() {
        }
        
        public override string ResourceName {
            get {
                return "receipt_A5.rpt";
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
                return "Sales_Stocks.Reports.receipt_A5.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
