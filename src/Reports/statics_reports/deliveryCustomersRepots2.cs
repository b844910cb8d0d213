// Written for the missing report class Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots2 (a ReportClass over the layout deliveryCustomersRepots2.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class deliveryCustomersRepots2 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public deliveryCustomersRepots2() {
        }
        
        public override string ResourceName {
            get {
                return "deliveryCustomersRepots2.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots2.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
