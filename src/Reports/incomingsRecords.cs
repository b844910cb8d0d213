// Written for the missing report class Sales_Stocks.Reports.incomingsRecords (a ReportClass over the layout incomingsRecords.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class incomingsRecords : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public incomingsRecords() {
        }
        
        public override string ResourceName {
            get {
                return "incomingsRecords.rpt";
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
                return "Sales_Stocks.Reports.incomingsRecords.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
