// Written for the missing report class Sales_Stocks.Reports.stocks.transefer_repNoprice (a ReportClass over the layout transefer_repNoprice.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.stocks {
    
    public class transefer_repNoprice : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public transefer_repNoprice() {
        }
        
        public override string ResourceName {
            get {
                return "transefer_repNoprice.rpt";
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
                return "Sales_Stocks.Reports.stocks.transefer_repNoprice.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
