// Written for the missing report class Sales_Stocks.Reports.expensesRecords (a ReportClass over the layout expensesRecords.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class expensesRecords : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public expensesRecords() {
        }
        
        public override string ResourceName {
            get {
                return "expensesRecords.rpt";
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
                return "Sales_Stocks.Reports.expensesRecords.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
