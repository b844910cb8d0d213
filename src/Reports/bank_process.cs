// Written for the missing report class Sales_Stocks.Reports.bank_process (a ReportClass over the layout bank_process.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class bank_process : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public bank_process() {
        }
        
        public override string ResourceName {
            get {
                return "bank_process.rpt";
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
                return "Sales_Stocks.Reports.bank_process.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
