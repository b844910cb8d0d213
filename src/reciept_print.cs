/*
 * Prints three kinds of slip for an order on the printer named by
 * Sale_Stock.default_Cashier_bill_printer, drawing text, lines and images with GDI+ from
 * PrintDocument page events. The public print method stores the order and its items in fields and
 * prints the bill through printsheek_PrintPage. It then copies the items into a string table and,
 * when the stock delivery setting is on, prints a delivery slip from that table through
 * printdepartsbons_PrintPage. print_esal stores one customer transaction and prints a receipt
 * through printreceipt_PrintPage. Each page handler reads the shared order field and lays out rows
 * by adding fixed or text-length-based heights to a running vertical offset x, so the fields must
 * be set before Print is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Timers;
using System.Drawing.Drawing2D;
using System.IO.Ports;


namespace Sales_Stocks
{
    public partial class reciept_print : Form
    {
        /// <summary>
        /// Points all three print documents at the configured printer name. print and print_esal
        /// assign the name again to print_bill and printreceipt right before printing, so later
        /// changes to the setting reach those two; printdepartsbons keeps the name read here.
        /// </summary>
        public reciept_print()
        {
            InitializeComponent();
            printdepartsbons.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            print_bill.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printreceipt.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
        } 

        /// <summary>
        /// Item table for the delivery slip, one row per bill item with columns item name, quantity
        /// text, unit and expiry date. It starts empty and only print rebuilds it, just before
        /// printdepartsbons is printed.
        /// </summary>
        string[,] ditems = new string[0, 0];
        private void reciept_print_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Set from the livebill argument of print. Together with a setting and a zero customer id,
        /// it decides whether printsheek_PrintPage asks for the paid amount and prints paid and
        /// change lines.
        /// </summary>
        private bool LivePayment = false;
        /// <summary>
        /// Prints the bill for orderforp and, optionally, a delivery slip, then returns true. The
        /// order and items go into fields first because the PrintPage handlers take no other input.
        /// details may be empty, which gives a bill with a header row and no item rows. orderforp
        /// is read at once, so it must not be null.
        /// </summary>
        public bool print(bool livebill, CustProcess orderforp, params SaleBill_Item[] details)
        {
            LivePayment = livebill;
            orderForPrinting = orderforp;
            itemsForPrinting = details;
           
            // The notes are cleared while the bill prints so that the bill's notes section is
            // skipped. They are restored afterwards so the delivery slip, which prints later,
            // still shows them.
            String save1 = orderForPrinting.notes;
            orderForPrinting.notes = "";
            print_bill.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            // PrintDocument.Print raises the page event on this thread before returning.
            // Everything printsheek_PrintPage draws, including any paid-amount dialog it opens,
            // therefore finishes before the notes are put back.
            print_bill.Print();
            orderForPrinting.notes = save1;
            // The table is filled after the bill prints but before printdepartsbons.Print, which
            // reads it. If the fill moved below that call, the slip would show the previous
            // table's rows.
            ditems = new string[details.Length, 4];
            for (int i = 0; i < details.GetLength(0); i++)
            {
                ditems[i, 0] = details[i].item;
                ditems[i, 1] = details[i].quantity.ToString();
                ditems[i, 2] = details[i].unit;
                ditems[i, 3] = details[i].expiredate;
            
            }
            // The delivery slip is controlled only by
            // GeneralSetting.Settings.printStockDeliveryPermission.
            if (GeneralSetting.Settings.printStockDeliveryPermission)
            {
                printdepartsbons.Print();
            }
            // The page handlers set the form's BackgroundImage to the logo while drawing it;
            // clearing it here drops that reference once printing is done.
            this.BackgroundImage = null;
            return true;
        }
        /// <summary>
        /// The order being printed, shared by all three page handlers; print and print_esal assign
        /// it before calling Print. printreceipt_PrintPage also writes its credit and debit fields.
        /// </summary>
        private CustProcess orderForPrinting;
        /// <summary>
        /// Bill items drawn by printsheek_PrintPage, one table row each; the delivery slip reads
        /// ditems instead.
        /// </summary>
        private SaleBill_Item[] itemsForPrinting;

        /// <summary>
        /// Draws the whole bill on one page from top to bottom: header, process name, date, number,
        /// optional service provider and customer, item table, totals, optional paid and change,
        /// customer balance, notes, time stamp, cashier, footer and optional QR code. x is the
        /// running vertical position and each section adds its own height to it, so a new section
        /// must also advance x.
        /// </summary>
        private void printsheek_PrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x = 3;
            // format draws right-to-left text and serves labels and most values. format1 lacks the
            // right-to-left flag and is used only for the value column anchored at x 3.
            StringFormat format = new StringFormat(0, 1);
          format.Alignment = StringAlignment.Near;
          format.LineAlignment = StringAlignment.Near;
          format.SetDigitSubstitution(1, StringDigitSubstitute.National);
          format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
          
            StringFormat format1 = new StringFormat(0, 1);
            format1.Alignment = StringAlignment.Near;
            format1.LineAlignment = StringAlignment.Near;
            format1.SetDigitSubstitution(1, StringDigitSubstitute.National);
            
            
            // Font sizes are in millimetres. The numbers in the siz names run opposite to size:
            // siz9 is the smallest at 2 mm and siz4 the largest at 7 mm.
            Font siz9 = new Font("Tahoma", 2, FontStyle.Regular, GraphicsUnit.Millimeter);

            Font siz8 = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);

            Font siz7 = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz7b = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            
            Font siz6 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz6b = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font siz5 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz5b = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font siz4 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz4b = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            
  // Company details come from setsinfo. The name and phones are drawn only when no logo is
  // configured, while taxRecord is used later for the QR code.
  setsinfo info = new setsinfo();
     companyinfo io =info.getinfo();
     //-----------------LOGO----------------
            
            byte[] imageBytea = GeneralSetting.LOGO_image;
          
            // With a logo, the header is the 165 by 120 image and x jumps by 130 past it; the
            // company name and phone block is not drawn at all.
            if (imageBytea != null && imageBytea.Length > 0)
            {


                // The bytes are written into a stream built over the same array, then the position
                // is reset to 0 so Image.FromStream reads from the start.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(imageBytea, true);
                ms.Write(imageBytea, 0, imageBytea.Length);
                ms.Position = 0;
                System.Drawing.Image image = System.Drawing.Image.FromStream(ms, true);
                this.BackgroundImage = image;
                e.Graphics.DrawImage(image, 60, 5, 165, 120);
                x += 130;



            }
            else
            {


                //---------------------NAME---------------

                if (io.companyname != "")
                {
                    // The name and phone lines together advance x by 45. If the name is empty,
                    // nothing is drawn here, not even the phones.
                    e.Graphics.DrawString(io.companyname, siz7b, Brushes.Black, 270, x, format);
                    x += 20;
                    e.Graphics.DrawString("ت", siz7, Brushes.Black, 280, x, format);
                    e.Graphics.DrawString(":", siz7, Brushes.Black, 265, x, format);
                    e.Graphics.DrawString(io.tel1, siz7, Brushes.Black, 255, x, format);
                    e.Graphics.DrawString("-", siz7, Brushes.Black, 160, x, format);
                    e.Graphics.DrawString(io.tel2, siz7, Brushes.Black, 150, x, format);
                    x += 25;
                }
            }
            //----------PRocess NAme--------------

            string prnme = Sale_Stock.GetProcessName(orderForPrinting.processid);

            // The process name comes from Sale_Stock.GetProcessName for the order's processid.
            e.Graphics.DrawString(prnme, siz7, Brushes.Black, 200, x, format);
            x += 24;


            //-----------------Dates---------------
            e.Graphics.DrawString("تاريخ", siz7, Brushes.Black, 265, x, format);
            e.Graphics.DrawString(":", siz7, Brushes.Black, 230, x, format);
            e.Graphics.DrawString(orderForPrinting.edate.ToShortDateString(), siz7, Brushes.Black, 220, x, format);
            
            x += 24;
           

            //-----------------codes & orderId---------------

            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), siz7b, Brushes.Black, 170, x, format);
            e.Graphics.DrawString(":", siz7, Brushes.Black, 180, x, format);
            e.Graphics.DrawString("رقم الفاتورة", siz7, Brushes.Black, 270, x, format);
            //---
            if (Versions.ProgramVersion.Service_Presenter & orderForPrinting.MndobId > 0)
            {


                // The service provider line appears only when the Service_Presenter version flag
                // is on and MndobId is positive; the name comes from mndobins.GetMndob.
                mndobins mdobins = new mndobins();

                x += 24;
                e.Graphics.DrawString(mdobins.GetMndob(orderForPrinting.MndobId).mndobName.ToString(), siz7b, Brushes.Black, 170, x, format);
                e.Graphics.DrawString(":", siz7, Brushes.Black, 180, x, format);
                e.Graphics.DrawString("مقدم الخدمة", siz7, Brushes.Black, 270, x, format);
            }


            // The customer name and the cash or deferred label under it appear only for a positive
            // Custid. For processid 7 or 4 the label is not drawn, but x has already moved 24, so
            // a blank line remains.
            if (orderForPrinting.Custid > 0)
            {
                x += 24;
                e.Graphics.DrawString("العميل", siz7, Brushes.Black, 270, x, format);
                e.Graphics.DrawString(":", siz7, Brushes.Black, 220, x, format);
                customers custoos = new customers();
                e.Graphics.DrawString(custoos.GetcustomerName(orderForPrinting.Custid), siz7, Brushes.Black, 200, x, format);
                x += 24;

                //....Sale or return Type
                if (orderForPrinting.processid == 7 || orderForPrinting.processid == 4)
                {

                }
                else
                {
                    // cash_sale_or_retrun true prints the cash bill label; false prints the
                    // deferred bill label.
                    if (orderForPrinting.cash_sale_or_retrun == true)
                    {
                        e.Graphics.DrawString(" فاتورة نقدية", siz7, Brushes.Black, 200, x, format);
                    }
                    else
                        e.Graphics.DrawString(" فاتورة آجـلـة", siz7, Brushes.Black, 200, x, format);

                }
            }
            x += 22;



            //-------------Mfradat------------------
            Pen penz = new Pen(Color.Black, 1);
            // Top border of the item table. xy keeps its y so the vertical column lines drawn
            // after the rows run from here down to the last row.
            e.Graphics.DrawLine(penz, 1, x+10, 283, x+10);
            int xy = x + 10;

           

            x += 16;

            // Column headers from right to left are item, quantity, unit, price and value; value
            // uses format1 at x 3.
            e.Graphics.DrawString("الصنف", siz7, Brushes.Black, 283, x, format);

            e.Graphics.DrawString("كمية", siz7, Brushes.Black, 150, x, format);
            e.Graphics.DrawString("وحدة", siz7, Brushes.Black, 110, x, format);
            e.Graphics.DrawString("سعر", siz7, Brushes.Black, 73, x, format);
            e.Graphics.DrawString("قيمة", siz7, Brushes.Black, 3, x, format1);
            x += 16;
            e.Graphics.DrawLine(penz, 1, x + 10, 283, x + 10);
            x += 16;

            // Each row's height follows its tallest wrapped cell. The item name gets a 140-wide
            // box at about 14 characters per 15-unit line. A 30-character name gives Math.Round(30
            // / 14.0) = 2, so 30 units; a 5-character name rounds to 0, is raised to 1, and gets
            // 15.
            for (int d = 0; d < itemsForPrinting.Length; d++)
            {

                double xx = Math.Round(itemsForPrinting[d].item.Length / 14.0, 0);

                if (xx < 1)
                    xx = 1;
                xx *= 15;
                RectangleF ReCs = new RectangleF(144, x, 140, (int)xx);
                e.Graphics.DrawString(itemsForPrinting[d].item.ToString(), siz8, Brushes.Black, ReCs, format);
                e.Graphics.DrawString(itemsForPrinting[d].quantity.ToString(), siz8, Brushes.Black, 150, x, format);

                // The unit wraps in a 40-wide box at about 12 characters per 22-unit line. A
                // 20-character unit gives Math.Round(1.67) = 2, so 44 units.
                double unitHeight = Math.Round(itemsForPrinting[d].unit.Length / 12.0, 0);
                if (unitHeight < 1)
                    unitHeight = 1;
                unitHeight *= 22;
                RectangleF ReCT = new RectangleF(68, x, 40, (int)unitHeight);

                e.Graphics.DrawString(itemsForPrinting[d].unit.ToString(), siz8, Brushes.Black, ReCT, format);
                e.Graphics.DrawString(Math.Round(itemsForPrinting[d].price, 2).ToString(), siz8, Brushes.Black, 70, x, format);
                // The line value is quantity times price rounded to 2 decimals. It is only
                // displayed; the totals below come from the order's own fields.
                e.Graphics.DrawString(Math.Round(itemsForPrinting[d].quantity * itemsForPrinting[d].price, 2).ToString(), siz8, Brushes.Black, 3, x, format1);
                // The row advances by the taller of the two cell heights. With the examples above
                // (30 and 44), x moves 44, then a separator is drawn and x moves 1 more.
                if (xx > unitHeight)
                    x += (int)xx;
                else
                    x += (int)unitHeight;
                e.Graphics.DrawLine(penz, 1, x+1, 283, x+1);
                x+=1;

            }
            // Vertical dividers from the table top xy to the current x. Their x positions must
            // stay in line with the header and cell coordinates if columns move.
            e.Graphics.DrawLine(penz, 283, xy, 283, x);
            e.Graphics.DrawLine(penz, 151, xy, 151, x);
            e.Graphics.DrawLine(penz, 111, xy, 111, x);
            e.Graphics.DrawLine(penz, 71, xy, 71, x);
            e.Graphics.DrawLine(penz, 38, xy, 38, x);
            e.Graphics.DrawLine(penz, 2, xy, 2, x);


//------------عدد القطع-------
            if (Versions.ProgramVersion.bill_items_count)
            {

                // Optional pieces count, enabled by the bill_items_count version flag. It sums
                // quantity times the factor units.GetUnitQ returns for each item's unitid: 2 of a
                // unit with factor 12 plus 3 with factor 1 gives 27.
                x += 20;
                units units_ins = new units();
                e.Graphics.DrawString("عدد القطع", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 200, x, format);
                double unit_Q=0;
                for (int d = 0; d < itemsForPrinting.Length; d++)
                {
                    unit_Q += itemsForPrinting[d].quantity * units_ins.GetUnitQ(itemsForPrinting[d].unitid);

                }
                e.Graphics.DrawString(unit_Q.ToString(), siz7b, Brushes.Black, 180, x, format);

            }
            
            // The pre-adjustment value prints when the string form of added, substracted or
            // Total_VAT is anything but 0. It is billsum minus added plus substracted minus VAT,
            // so billsum 115 with VAT 15 and no adjustments shows 100.
            if ((!(orderForPrinting.added.ToString() == "0" &&
                    orderForPrinting.substracted.ToString() == "0")) || (orderForPrinting.Total_VAT.ToString() != "0"))
            {
                x += 20;
                e.Graphics.DrawString("قيمة الفاتورة", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 180, x, format);
                e.Graphics.DrawString((orderForPrinting.billsum - orderForPrinting.added +
                                    orderForPrinting.substracted - orderForPrinting.Total_VAT).ToString(), siz7b, Brushes.Black, 170, x, format);
            
            }
            // The addition, discount and VAT lines each print only when the value's string form is
            // not 0, and each adds 20 to x.
            if (orderForPrinting.added.ToString() != "0")
            {

                x += 20;
                e.Graphics.DrawString("اضافة", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 200, x, format);

                e.Graphics.DrawString(orderForPrinting.added.ToString(), siz7b, Brushes.Black, 180, x, format);

            }

            if (orderForPrinting.substracted.ToString() != "0")
            {

                x += 20;
                e.Graphics.DrawString("خصم", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 200, x, format);
                e.Graphics.DrawString(orderForPrinting.substracted.ToString(), siz7b, Brushes.Black, 180, x, format);

            }
            if (orderForPrinting.Total_VAT.ToString() != "0")
            {
                x += 20;
                e.Graphics.DrawString("قيمة مضافة", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 200, x, format);
                e.Graphics.DrawString(orderForPrinting.Total_VAT.ToString(), siz7b, Brushes.Black, 180, x, format);

            }
            // The grand total is billsum, drawn in the larger siz6 fonts.
            x += 16;
            e.Graphics.DrawString("الاجمالى", siz6, Brushes.Black, 280, x, format);
            e.Graphics.DrawString(":", siz6b, Brushes.Black, 200, x, format);
            e.Graphics.DrawString(orderForPrinting.billsum.ToString(), siz6b, Brushes.Black, 180, x, format);
            x += 26;

            // Paid and change lines need the EnterPaidInRecipit setting, a live bill and no
            // customer. The CashMoney dialog opens modally inside the page handler, so the page
            // waits for the cashier's input.
            if (GeneralSetting.Settings.EnterPaidInRecipit && LivePayment && orderForPrinting.Custid == 0)
            {
              
                double paid=0, left=0;
                CashMoney f1 = new CashMoney(orderForPrinting.billsum);
                f1.ShowDialog();
                // CashMoney.paid_units is read as a static value after the dialog closes; -1 is
                // treated as no payment entered, which gives paid 0.
                if (CashMoney.paid_units != -1)
                {
                    paid = CashMoney.paid_units;
                    
                }
                else
                {
                    paid = 0;
                }
                // Change is the negated rounded difference, that is paid minus billsum. Billsum 80
                // and paid 100 give left 20; paid 0 gives left -80.
                left=Math.Round(orderForPrinting.billsum - paid, 2);
                left *= -1;
                e.Graphics.DrawString("المدفوع", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7, Brushes.Black, 200, x, format);
                e.Graphics.DrawString(paid.ToString(), siz7b, Brushes.Black, 180, x, format);
                x += 20;

                e.Graphics.DrawString("الباقى", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7, Brushes.Black, 200, x, format);
                e.Graphics.DrawString(left.ToString(), siz7b, Brushes.Black, 180, x, format);
                x += 20;
            }
            // Balance lines for customer bills. GetCustPreAcc fills credit and debit for the
            // customer, given this order's orderid, and the previous balance printed is debit
            // minus credit.
            if (orderForPrinting.Custid != 0)
            {
                double credit = 0;
                double debit = 0;
                customers cu_c = new customers();
                cu_c.GetCustPreAcc(orderForPrinting.Custid, orderForPrinting.orderid, out credit, out debit);
               
                e.Graphics.DrawString("حساب سابق", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 180, x, format);
                e.Graphics.DrawString((debit - credit).ToString(), siz7b, Brushes.Black, 160, x, format);
                x += 20;
                e.Graphics.DrawString("صافى الحساب", siz7, Brushes.Black, 280, x, format);
                e.Graphics.DrawString(":", siz7b, Brushes.Black, 180, x, format);
                double mudeen = 0;

                // For a cash bill, the net balance equals the previous balance. For a deferred
                // bill it subtracts billsum when processid is 4 and adds it otherwise, so previous
                // 500 and billsum 120 give 380 or 620.
                if (orderForPrinting.cash_sale_or_retrun)
                {
                    mudeen = debit - credit;
                }
                else
                {
                    if (orderForPrinting.processid == 4)
                    {
                        mudeen = debit - credit - orderForPrinting.billsum;

                    }
                    else
                        mudeen = debit - credit + orderForPrinting.billsum;
             
                }
                
                e.Graphics.DrawString(mudeen.ToString(), siz7b, Brushes.Black, 160, x, format);
                x += 20;
            }
            if (orderForPrinting.notes != "" && orderForPrinting.notes != null)
            {
                e.Graphics.DrawString("---------------------------------------------", siz7, Brushes.Black, 285, x, format);
                x += 24;
                e.Graphics.DrawString("ملاحظات", siz7b, Brushes.Black, 175, x, format);
                x += 16;
                e.Graphics.DrawString("---------------------------------------------", siz7, Brushes.Black, 285, x, format);
                x += 24;
                // The height estimate divides length by 30 as integers before the float
                // conversion, then adds one per line. Sixty-five characters on one line give 2 + 1
                // = 3, and times 20 that is 60 units.
                float gx = orderForPrinting.notes.Length / 30;
                 gx +=orderForPrinting.notes.Split('\n').Length;
                if (gx < 1)
                    gx = 1;
                gx *= 20;
                RectangleF Rec0 = new RectangleF(0, x, 285, gx);
                e.Graphics.DrawString(orderForPrinting.notes, siz7b, Brushes.Black, Rec0, format);
                x += (int)gx;
                
                e.Graphics.DrawString("---------------------------------------------", siz7, Brushes.Black, 285, x, format);
                x += 24;
            }


            users useer = new users();


            x += 3;
            e.Graphics.DrawString(DateTime.Now.ToString(), siz9, Brushes.Black, 280, x, format);
            x += 18;
            // The time stamp is the time of printing, not the order date. The cashier name comes
            // from users.GetUser for users.EmpId.
            e.Graphics.DrawString("كاشير :" + useer.GetUser(users.EmpId).loginname.ToString(), siz8, Brushes.Black, 280, x, format);
            // Footer text from settings wraps in a 245-wide box. Its height is length / 20
            // (integer division) plus its line count, times 32, so 45 characters with one line
            // break give (2 + 2) times 32 = 128.
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {

                x += 22;
                float gxy = GeneralSetting.Settings.sheekFooter.Length / 20;
                gxy += GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (gxy < 1)
                    gxy = 1;
                gxy *= 32;
                RectangleF RecBsg = new RectangleF(0, x, 245, gxy);
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, siz7b, Brushes.Black, RecBsg, format);
                x += (int)gxy;
            }

            // The QR code is built from the English company name setting, the company tax record,
            // the current time, billsum and Total_VAT, and is drawn 130 square at x 53.
            if (GeneralSetting.Settings.printSheekQR)
            {
                QR CAreater = new QR();

                CAreater.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                CAreater.VATReg = io.taxRecord;
                CAreater.DateTimeStr = DateTime.Now;
                CAreater.TotalAmt = orderForPrinting.billsum;
                CAreater.VatAmt = orderForPrinting.Total_VAT;
                Bitmap QRBitMap = QR_Code.GenerateQR(CAreater);
                RectangleF Qrect = new RectangleF(53, x, 130, 130);
                e.Graphics.DrawImage(QRBitMap, Qrect);
                x += 130;


            }
        }
        /// <summary>
        /// Draws the delivery slip from ditems and the order header. It shows no prices or totals,
        /// only item, quantity, unit and expiry text per row, then notes, time stamp and cashier.
        /// Unlike the bill, it shows the current date and time instead of the order's edate.
        /// </summary>
        private void printdepartsbons_PrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            StringFormat format = new StringFormat(0, 1);
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
            format.SetDigitSubstitution(1, StringDigitSubstitute.National);
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            // The folio fonts range from 4 mm (folio9, and folio8 in bold) to 7 mm.
            Font folio9 = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font folio8 = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font folio7 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font folio7b = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font folio6 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font folio6b = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font folio5 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font folio5b = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
           
            int x = 2;
            e.Graphics.DrawString("******اذن صــرف******",folio7 , Brushes.Black, 235, x, format);
            x += 24;
            e.Graphics.DrawString("تاريخ", folio9, Brushes.Black, 265, x, format);
            e.Graphics.DrawString(":", folio9, Brushes.Black, 230, x, format);
            e.Graphics.DrawString(DateTime.Now.ToShortDateString(), folio9, Brushes.Black, 220, x, format);
            e.Graphics.DrawString("وقت", folio9, Brushes.Black, 115, x, format);
            e.Graphics.DrawString(":", folio9, Brushes.Black, 85, x, format);
            e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), folio9, Brushes.Black, 75, x, format);
            x += 24;
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), folio8, Brushes.Black, 170, x, format);
            e.Graphics.DrawString(":", folio9, Brushes.Black, 180, x, format);
            e.Graphics.DrawString("رقم الفاتورة", folio9, Brushes.Black, 270, x, format);

            

            // The customer name line appears only for a positive Custid and adds 48 in all;
            // without a customer the table starts directly after the bill number.
            if (orderForPrinting.Custid > 0)
            {
                x += 24;
                e.Graphics.DrawString("العميل", folio9, Brushes.Black, 270, x, format);
                e.Graphics.DrawString(":", folio9, Brushes.Black, 220, x, format);
                customers custoos = new customers();
                e.Graphics.DrawString(custoos.GetcustomerName(orderForPrinting.Custid), folio9, Brushes.Black, 200, x, format);
                x += 24;
            }
            x += 20;
            e.Graphics.DrawString("==============================================", folio8, Brushes.Black, 285, x, format);
            x += 18;
           
            e.Graphics.DrawString("الـصــنـــف", folio9, Brushes.Black, 280, x, format);

            e.Graphics.DrawString("الكمية", folio9, Brushes.Black, 120, x, format);
            
            e.Graphics.DrawString("الوحدة", folio9, Brushes.Black, 60, x, format);
            x += 20;
            e.Graphics.DrawString("---------------------------------------------", folio8, Brushes.Black, 285, x, format);
            x += 20;
            // Rows are sized like the bill's but with other widths: about 20 name characters per
            // 22-unit line in a 165-wide box, and about 8 unit characters per line in a 60-wide
            // box. A 45-character name gives Math.Round(2.25) = 2, so 44.
            for (int d = 0; d < ditems.GetLength(0); d++)
            {
                double xx = Math.Round(((double)ditems[d, 0].ToString().Length / 20), 0);

                if (xx < 1)
                    xx = 1;
                xx *= 22;
                RectangleF ReCs = new RectangleF(120, x, 165, (int)xx);
                e.Graphics.DrawString(ditems[d, 0].ToString(), folio9, Brushes.Black, ReCs, format);
                e.Graphics.DrawString(ditems[d, 1].ToString(), folio9, Brushes.Black, 115, x, format);
               
                double unitHeight = Math.Round(((double)ditems[d, 2].ToString().Length / 8), 0);
                if (unitHeight < 1)
                    unitHeight = 1;
                unitHeight *= 22;
                RectangleF ReCT = new RectangleF(0, x, 60, (int)unitHeight);

                e.Graphics.DrawString(ditems[d, 2].ToString(), folio9, Brushes.Black, ReCT, format);


                if (xx > unitHeight)
                    x += (int)xx;
                else 
                    x += (int)unitHeight;
                // A non-empty expiry date goes on its own line below the row, under the quantity
                // column, and adds 18.
                if (ditems[d, 3] != null && ditems[d, 3] != "")
                {
                    e.Graphics.DrawString(ditems[d, 3].ToString(), folio9, Brushes.Black, 115, x, format);
                    x += 18;
                }
            }

             e.Graphics.DrawString("==============================================", folio8, Brushes.Black, 285, x, format);


            // Notes appear on this slip because print restores them before printing it. The height
            // uses 35 characters per line instead of the bill's 30.
            if (orderForPrinting.notes != "" && orderForPrinting.notes != null)
            {
                x += 24;
                e.Graphics.DrawString("ملاحظات", folio8, Brushes.Black, 175, x, format);
                x += 18;
                e.Graphics.DrawString("---------------------------------------------", folio8, Brushes.Black, 285, x, format);
                x += 24;
             
                float gx = orderForPrinting.notes.Length / 35;
                gx +=orderForPrinting.notes.Split('\n').Length;
                if (gx < 1)
                    gx = 1;
                gx *= 20;
                RectangleF Rec0 = new RectangleF(0, x, 285, gx);
                e.Graphics.DrawString(orderForPrinting.notes, folio8, Brushes.Black, Rec0, format);
                x += (int)gx;
                e.Graphics.DrawString("---------------------------------------------", folio8, Brushes.Black, 285, x, format);
            }
            // The time stamp and cashier lines close the slip; unlike the bill, no footer or QR
            // code follows.
            x += 24;
            users useer = new users();
            


            e.Graphics.DrawString(DateTime.Now.ToString(), folio9, Brushes.Black, 285, x, format);
            x += 20;
            e.Graphics.DrawString("كاشير  : " + useer.GetUser(users.EmpId).loginname.ToString(), folio9, Brushes.Black, 285, x, format);
           

        }
        
        /// <summary>
        /// Prints one receipt or notice for a customer transaction and returns true. The order goes
        /// into the shared field for printreceipt_PrintPage, and no items are used.
        /// </summary>
        public bool print_esal(CustProcess  orderforp)
        {
            orderForPrinting = orderforp;
            printreceipt.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printreceipt.Print();
            this.BackgroundImage = null;
            return true;
        }
        /// <summary>
        /// Draws a customer receipt: logo, company name, a title chosen by processid, date, number,
        /// customer, previous balance, amount, net balance, notes, time stamp, cashier and footer.
        /// The customer and balance lines print whatever Custid is.
        /// </summary>
        private void printreceipt_PrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x = 3;
            byte[] imageBytea = GeneralSetting.LOGO_image;

            // The logo is handled as on the bill: drawn at the top with x moved 130 past it.
            if (imageBytea != null && imageBytea.Length > 0)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(imageBytea, true);
                ms.Write(imageBytea, 0, imageBytea.Length);
                ms.Position = 0;
                System.Drawing.Image image = System.Drawing.Image.FromStream(ms, true);
                this.BackgroundImage = image;
                e.Graphics.DrawImage(image, 60, 5, 165, 120);
                x += 130;

            }

            StringFormat format = new StringFormat(0, 1);
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
            format.SetDigitSubstitution(1, StringDigitSubstitute.National);
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            StringFormat format1 = new StringFormat(0, 1);
            format1.Alignment = StringAlignment.Near;
            format1.LineAlignment = StringAlignment.Near;
            format1.SetDigitSubstitution(1, StringDigitSubstitute.National);

            Font siz9 = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);

            Font siz8 = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);

            Font siz7b = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font siz6 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz6b = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font siz5 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz5b = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font siz4 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font siz4b = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

            // Unlike the bill, the company name is drawn here even when a logo is shown, below it.
            setsinfo info = new setsinfo();
            string cName = info.getinfo().companyname;
            if (cName != "")
            {
                e.Graphics.DrawString(cName, siz7b, Brushes.Black, 270, x, format);
                x += 35;
            }
            // processid 14, 18 and 17 each have their own title; any other id gets the cash
            // receipt title.
            if (orderForPrinting.processid == 14)

                e.Graphics.DrawString(" ايصال دفع نقدية لعميل", siz8, Brushes.Black, 200, x, format);
            else
                if (orderForPrinting.processid == 18)

                    e.Graphics.DrawString("إشعار خصم", siz8, Brushes.Black, 200, x, format);
                else
                    if (orderForPrinting.processid == 17)
                        e.Graphics.DrawString("إشعار اضافة", siz8, Brushes.Black, 200, x, format);
                    else
                        e.Graphics.DrawString("ايصال استلام نقدية", siz8, Brushes.Black, 200, x, format);

            x += 24;
            //___DATE-----------
            e.Graphics.DrawString("تاريخ", siz8, Brushes.Black, 265, x, format);
            e.Graphics.DrawString(":", siz8, Brushes.Black, 230, x, format);
            e.Graphics.DrawString(orderForPrinting.edate.ToShortDateString(), siz8, Brushes.Black, 220, x, format);
            x += 24;
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), siz7b, Brushes.Black, 170, x, format);
            e.Graphics.DrawString(":", siz8, Brushes.Black, 180, x, format);
            e.Graphics.DrawString("رقم الايصال", siz8, Brushes.Black, 270, x, format);

            //___________-------LEFT

            x += 24;
            e.Graphics.DrawString("العميل", siz8, Brushes.Black, 270, x, format);
            e.Graphics.DrawString(":", siz8, Brushes.Black, 220, x, format);
            customers custoos = new customers();
            e.Graphics.DrawString(custoos.GetcustomerName(orderForPrinting.Custid), siz8, Brushes.Black, 200, x, format);
            x += 26;

            customers c = new customers();
            // For processid 18 and 17 the balance lookup takes Processno, for others orderid. The
            // results overwrite the order's own credit and debit fields.
            if (orderForPrinting.processid == 18 || orderForPrinting.processid == 17)
                c.GetCustPreAcc(orderForPrinting.Custid, orderForPrinting.Processno, out orderForPrinting.credit, out orderForPrinting.debit);
            else
                c.GetCustPreAcc(orderForPrinting.Custid, orderForPrinting.orderid, out orderForPrinting.credit, out orderForPrinting.debit);
            e.Graphics.DrawString("حساب سابق", siz8, Brushes.Black, 280, x, format);
            e.Graphics.DrawString(":", siz7b, Brushes.Black, 180, x, format);
            e.Graphics.DrawString((orderForPrinting.debit - orderForPrinting.credit).ToString(), siz7b, Brushes.Black, 160, x, format);
            x += 20;
            // The amount line shows billsum under a value label for 18 and 17 and under a paid
            // label otherwise.
            if (orderForPrinting.processid == 18 || orderForPrinting.processid == 17)
                e.Graphics.DrawString("قيمة", siz7b, Brushes.Black, 280, x, format);
            else
                e.Graphics.DrawString("مدفوع", siz7b, Brushes.Black, 280, x, format);
            e.Graphics.DrawString(":", siz7b, Brushes.Black, 180, x, format);
            e.Graphics.DrawString(orderForPrinting.billsum.ToString(), siz7b, Brushes.Black, 160, x, format);
            x += 20;
            e.Graphics.DrawString("صافى الحساب", siz8, Brushes.Black, 280, x, format);
            e.Graphics.DrawString(":", siz7b, Brushes.Black, 180, x, format);
            double mudeen = 0;

            // The net balance adds billsum for processid 14 and 17 and subtracts it for all
            // others: previous 300 and billsum 50 give 350 or 250.
            if (orderForPrinting.processid == 14 || orderForPrinting.processid == 17)
                mudeen = orderForPrinting.debit - orderForPrinting.credit + orderForPrinting.billsum;
            else
                mudeen = orderForPrinting.debit - orderForPrinting.credit - orderForPrinting.billsum;

            e.Graphics.DrawString(mudeen.ToString(), siz7b, Brushes.Black, 160, x, format);
            x += 20;


            // Notes use the bill's estimate of 30 characters per line and 20 units per estimated
            // line.
            if (orderForPrinting.notes != "" && orderForPrinting.notes != null)
            {
                e.Graphics.DrawString("---------------------------------------------", siz8, Brushes.Black, 285, x, format);
                x += 24;
                e.Graphics.DrawString("ملاحظات", siz7b, Brushes.Black, 175, x, format);
                x += 16;
                e.Graphics.DrawString("---------------------------------------------", siz8, Brushes.Black, 285, x, format);
                x += 24;
                float gx = orderForPrinting.notes.Length / 30;
                 gx +=orderForPrinting.notes.Split('\n').Length;
                if (gx < 1)
                    gx = 1;
                gx *= 20;
                RectangleF Rec0 = new RectangleF(0, x, 285, gx);
                e.Graphics.DrawString(orderForPrinting.notes, siz7b, Brushes.Black, Rec0, format);
                x += (int)gx;
                e.Graphics.DrawString("---------------------------------------------", siz8, Brushes.Black, 285, x, format);
                x += 24;
            }
            users useer = new users();


            e.Graphics.DrawString(DateTime.Now.ToString(), siz9, Brushes.Black, 280, x, format);
            x += 18;
            e.Graphics.DrawString("كاشير :" + useer.GetUser(users.EmpId).loginname.ToString(), siz8, Brushes.Black, 280, x, format);
            // The footer starts 32 below the cashier line, where the bill uses 22; its height uses
            // the same formula as the bill's.
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {

                x += 32;
                float gxy = GeneralSetting.Settings.sheekFooter.Length / 20;
                gxy +=GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (gxy < 1)
                    gxy = 1;
                gxy *= 32;
                RectangleF RecBsg = new RectangleF(0, x, 245, gxy);
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, siz7b, Brushes.Black, RecBsg, format);
                x += (int)gxy;
            }
        }
    }
}
