// Written for the missing report class Sales_Stocks.Reports.rent.collecting_report (a ReportClass over the layout collecting_report.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.rent {
    
    public class collecting_report : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public collecting_report() {
        }
        
        public override string ResourceName {
            get {
                return "collecting_report.rpt";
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
                return "Sales_Stocks.Reports.rent.collecting_report.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
