// Written for the missing report class Sales_Stocks.CashierReports.detailed_income (a ReportClass over the layout detailed_income.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.CashierReports {
    
    public class detailed_income : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public detailed_income() {
        }
        
        public override string ResourceName {
            get {
                return "detailed_income.rpt";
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
                return "Sales_Stocks.CashierReports.detailed_income.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
