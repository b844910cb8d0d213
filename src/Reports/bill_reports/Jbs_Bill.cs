// Written for the missing report class Sales_Stocks.Reports.bill_reports.Jbs_Bill (a ReportClass over the layout Jbs_Bill.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class Jbs_Bill : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public Jbs_Bill() {
        }
        
        public override string ResourceName {
            get {
                return "Jbs_Bill.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.Jbs_Bill.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
