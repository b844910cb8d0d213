// Written for the missing report class Sales_Stocks.Reports.Summary_reports.mndobin_records (a ReportClass over the layout mndobin_records.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.Summary_reports {
    
    public class mndobin_records : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public mndobin_records() {
        }
        
        public override string ResourceName {
            get {
                return "mndobin_records.rpt";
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
                return "Sales_Stocks.Reports.Summary_reports.mndobin_records.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
