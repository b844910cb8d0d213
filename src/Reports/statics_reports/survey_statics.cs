// Written for the missing report class Sales_Stocks.Reports.statics_reports.survey_statics (a ReportClass over the layout survey_statics.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class survey_statics : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public survey_statics() {
        }
        
        public override string ResourceName {
            get {
                return "survey_statics.rpt";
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
                return "Sales_Stocks.Reports.statics_reports.survey_statics.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
