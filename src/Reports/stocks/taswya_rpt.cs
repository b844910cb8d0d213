// Written for the missing report class Sales_Stocks.Reports.stocks.taswya_rpt (a ReportClass over the layout taswya_rpt.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.stocks {
    
    public class taswya_rpt : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public taswya_rpt() {
        }
        
        public override string ResourceName {
            get {
                return "taswya_rpt.rpt";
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
                return "Sales_Stocks.Reports.stocks.taswya_rpt.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
