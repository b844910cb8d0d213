// Written for the missing report class Sales_Stocks.Reports.statics_reports.cancelordersCustsAgents (a ReportClass over the layout cancelordersCustsAgents.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class cancelordersCustsAgents : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public cancelordersCustsAgents() {
        }
        
        public override string ResourceName {
            get {
                return "cancelordersCustsAgents.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.cancelordersCustsAgents.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
