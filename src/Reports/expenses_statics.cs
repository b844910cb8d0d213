// Written for the missing report class Sales_Stocks.Reports.expenses_statics (a ReportClass over the layout expenses_statics.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class expenses_statics : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public expenses_statics() {
        }
        
        public override string ResourceName {
            get {
                return "expenses_statics.rpt";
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
                return "Sales_Stocks.Reports.expenses_statics.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
