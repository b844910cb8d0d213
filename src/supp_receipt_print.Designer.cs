namespace Sales_Stocks
{
    partial class supp_receipt_print
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.print_bill = new System.Drawing.Printing.PrintDocument();
            this.printreceipt = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // print_bill
            // 
            this.print_bill.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printsheek_PrintPage);
            // 
            // printreceipt
            // 
            this.printreceipt.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printreceipt_PrintPage);
            // 
            // supp_receipt_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "supp_receipt_print";
            this.Text = "reciept_print";
            this.Load += new System.EventHandler(this.reciept_print_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument print_bill;
        private System.Drawing.Printing.PrintDocument printreceipt;
    }
}
