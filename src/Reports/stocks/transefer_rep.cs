// Written for the missing report class Sales_Stocks.Reports.stocks.transefer_rep (a ReportClass over the layout transefer_rep.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.stocks {
    
    public class transefer_rep : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public transefer_rep() {
        }
        
        public override string ResourceName {
            get {
                return "transefer_rep.rpt";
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
                return "Sales_Stocks.Reports.stocks.transefer_rep.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
