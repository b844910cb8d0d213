// Written for the missing report class Sales_Stocks.Reports.statics_reports.cancelled_orders_statics (a ReportClass over the layout cancelled_orders_statics.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class cancelled_orders_statics : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public cancelled_orders_statics() {
        }
        
        public override string ResourceName {
            get {
                return "cancelled_orders_statics.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.cancelled_orders_statics.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
