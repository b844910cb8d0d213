// Written for the missing report class Sales_Stocks.Reports.stocks.jard_rpt (a ReportClass over the layout jard_rpt.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.stocks {
    
    public class jard_rpt : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public jard_rpt() {
        }
        
        public override string ResourceName {
            get {
                return "jard_rpt.rpt";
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
                return "Sales_Stocks.Reports.stocks.jard_rpt.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
