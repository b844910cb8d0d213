// Written for the missing report class Sales_Stocks.Reports.statics_reports.cust_statics (a ReportClass over the layout cust_statics.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class cust_statics : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public cust_statics() {
        }
        
        public override string ResourceName {
            get {
                return "cust_statics.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.cust_statics.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
