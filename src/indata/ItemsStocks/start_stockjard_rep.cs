// Written for the missing report class Sales_Stocks.indata.ItemsStocks.start_stockjard_rep (a ReportClass over the layout start_stockjard_rep.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.indata.ItemsStocks {
    
    public class start_stockjard_rep : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public start_stockjard_rep() {
        }
        
        public override string ResourceName {
            get {
                return "start_stockjard_rep.rpt";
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
                return "Sales_Stocks.indata.ItemsStocks.start_stockjard_rep.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
