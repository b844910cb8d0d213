namespace Sales_Stocks
{
    partial class reciept_print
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

        private void InitializeComponent()
        {
            this.print_bill = new System.Drawing.Printing.PrintDocument();
            this.printdepartsbons = new System.Drawing.Printing.PrintDocument();
            this.printreceipt = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // print_bill
            // 
            this.print_bill.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printsheek_PrintPage);
            // 
            // printdepartsbons
            // 
            this.printdepartsbons.DocumentName = "document22";
            this.printdepartsbons.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printdepartsbons_PrintPage);
            // 
            // printreceipt
            // 
            this.printreceipt.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printreceipt_PrintPage);
            // 
            // reciept_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "reciept_print";
            this.Text = "reciept_print";
            this.Load += new System.EventHandler(this.reciept_print_Load);
            this.ResumeLayout(false);

        }

        private System.Drawing.Printing.PrintDocument print_bill;
        private System.Drawing.Printing.PrintDocument printdepartsbons;
        private System.Drawing.Printing.PrintDocument printreceipt;
    }
}
