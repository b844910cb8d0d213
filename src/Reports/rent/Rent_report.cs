// Written for the missing report class Sales_Stocks.Reports.rent.Rent_report (a ReportClass over the layout Rent_report.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.rent {
    
    public class Rent_report : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public Rent_report() {
        }
        
        public override string ResourceName {
            get {
                return "Rent_report.rpt";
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
                return "Sales_Stocks.Reports.rent.Rent_report.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
