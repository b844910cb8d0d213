// Written for the missing report class Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots (a ReportClass over the layout deliveryCustomersRepots.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class deliveryCustomersRepots : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public deliveryCustomersRepots() {
        }
        
        public override string ResourceName {
            get {
                return "deliveryCustomersRepots.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
