// Written for the missing report class Sales_Stocks.Reports.Summary_reports.agentacc (a ReportClass over the layout agentacc.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.Summary_reports {
    
    public class agentacc : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public agentacc() {
        }
        
        public override string ResourceName {
            get {
                return "agentacc.rpt";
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
                return "Sales_Stocks.Reports.Summary_reports.agentacc.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
