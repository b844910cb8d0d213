// Written for the missing report class Sales_Stocks.Reports.stocks.talf_rpt (a ReportClass over the layout talf_rpt.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.stocks {
    
    public class talf_rpt : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public talf_rpt() {
        }
        
        public override string ResourceName {
            get {
                return "talf_rpt.rpt";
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
                return "Sales_Stocks.Reports.stocks.talf_rpt.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
