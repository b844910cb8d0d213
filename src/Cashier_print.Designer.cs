namespace Sales_Stocks
{
    partial class cashier_print
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            printdepartsbons = new System.Drawing.Printing.PrintDocument();
            printsheek = new System.Drawing.Printing.PrintDocument();
            Order_ticket = new System.Drawing.Printing.PrintDocument();
            printDeliveryEsal = new System.Drawing.Printing.PrintDocument();
            Control_sheek = new System.Drawing.Printing.PrintDocument();
            printsheek2 = new System.Drawing.Printing.PrintDocument();
            printDeliveryEsal2 = new System.Drawing.Printing.PrintDocument();
            Control_sheek2 = new System.Drawing.Printing.PrintDocument();
            printsheek3 = new System.Drawing.Printing.PrintDocument();
            printdepartsbons3 = new System.Drawing.Printing.PrintDocument();
            printSheek4 = new System.Drawing.Printing.PrintDocument();
            SuspendLayout();
            // 
            // printdepartsbons
            // 
            printdepartsbons.DocumentName = "document22";
            printdepartsbons.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printdepartsbons_PrintPage);
            // 
            // printsheek
            // 
            printsheek.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printsheek_PrintPage);
            // 
            // Order_ticket
            // 
            Order_ticket.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Order_ticket_PrintPage);
            // 
            // printDeliveryEsal
            // 
            printDeliveryEsal.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDeliveryEsal_PrintPage);
            // 
            // Control_sheek
            // 
            Control_sheek.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Control_sheek_PrintPage);
            // 
            // printsheek2
            // 
            printsheek2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printsheek2_PrintPage);
            // 
            // printDeliveryEsal2
            // 
            printDeliveryEsal2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDeliveryEsal2_PrintPage);
            // 
            // Control_sheek2
            // 
            Control_sheek2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Control_sheek2_PrintPage);
            // 
            // printsheek3
            // 
            printsheek3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printSheek3_PrintPage);
            // 
            // printdepartsbons3
            // 
            printdepartsbons3.DocumentName = "document23";
            printdepartsbons3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printdepartsbons3_PrintPage);
            // 
            // printSheek4
            // 
            printSheek4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printSheek4_PrintPage);
            // 
            // cashier_print
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(587, 262);
            Name = "cashier_print";
            Text = "cashier_print";
            Load += new System.EventHandler(cashier_print_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
