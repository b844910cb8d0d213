// Written for the missing report class Sales_Stocks.Reports.incoming_receipt (a ReportClass over the layout incoming_receipt.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class incoming_receipt : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public incoming_receipt() {
        }
        
        public override string ResourceName {
            get {
                return "incoming_receipt.rpt";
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
                return "Sales_Stocks.Reports.incoming_receipt.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
