// Written for the missing report class Sales_Stocks.Reports.bill_reports.Allaria_Bill (a ReportClass over the layout Allaria_Bill.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class Allaria_Bill : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public Allaria_Bill() {
        }
        
        public override string ResourceName {
            get {
                return "Allaria_Bill.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.Allaria_Bill.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
