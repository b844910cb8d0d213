// Written for the missing report class Sales_Stocks.Reports.Summary_reports.agentacc3 (a ReportClass over the layout agentacc3.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.Summary_reports {
    
    public class agentacc3 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public agentacc3() {
        }
        
        public override string ResourceName {
            get {
                return "agentacc3.rpt";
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
                return "Sales_Stocks.Reports.Summary_reports.agentacc3.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
