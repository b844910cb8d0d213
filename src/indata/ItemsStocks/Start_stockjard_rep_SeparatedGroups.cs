// Written for the missing report class Sales_Stocks.indata.ItemsStocks.Start_stockjard_rep_SeparatedGroups (a ReportClass over the layout Start_stockjard_rep_SeparatedGroups.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.indata.ItemsStocks {
    
    public class Start_stockjard_rep_SeparatedGroups : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public Start_stockjard_rep_SeparatedGroups() {
        }
        
        public override string ResourceName {
            get {
                return "Start_stockjard_rep_SeparatedGroups.rpt";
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
                return "Sales_Stocks.indata.ItemsStocks.Start_stockjard_rep_SeparatedGroups.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
