// Written for the missing report class Sales_Stocks.CustProcesses.Rent_Maintainence.maintanenceRequests (a ReportClass over the layout maintanenceRequests.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.CustProcesses.Rent_Maintainence {
    
    public class maintanenceRequests : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public maintanenceRequests() {
        }
        
        public override string ResourceName {
            get {
                return "maintanenceRequests.rpt";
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
                return "Sales_Stocks.CustProcesses.Rent_Maintainence.maintanenceRequests.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
