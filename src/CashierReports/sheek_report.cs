// Written for the missing report class Sales_Stocks.CashierReports.sheek_report (a ReportClass over the layout sheek_report.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.CashierReports {
    
    public class sheek_report : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public sheek_report() {
        }
        
        public override string ResourceName {
            get {
                return "sheek_report.rpt";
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
                return "Sales_Stocks.CashierReports.sheek_report.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
