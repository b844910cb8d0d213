// Written for the missing report class Sales_Stocks.Reports.statics_reports.canceledItems (a ReportClass over the layout canceledItems.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class canceledItems : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public canceledItems() {
        }
        
        public override string ResourceName {
            get {
                return "canceledItems.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.canceledItems.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
