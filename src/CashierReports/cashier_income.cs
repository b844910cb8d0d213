// Written for the missing report class Sales_Stocks.CashierReports.cashier_income (a ReportClass over the layout cashier_income.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.CashierReports {
    
    public class cashier_income : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public cashier_income() {
        }
        
        public override string ResourceName {
            get {
                return "cashier_income.rpt";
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
                return "Sales_Stocks.CashierReports.cashier_income.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
