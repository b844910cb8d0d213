// Written for the missing report class Sales_Stocks.Reports.banks_records (a ReportClass over the layout banks_records.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class banks_records : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public banks_records() {
        }
        
        public override string ResourceName {
            get {
                return "banks_records.rpt";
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
                return "Sales_Stocks.Reports.banks_records.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
