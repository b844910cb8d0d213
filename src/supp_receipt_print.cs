/*
 * Prints supplier documents on the cashier printer by drawing each page directly with GDI+. There
 * are two kinds: a purchase or purchase-return bill with an item table, and a cash or notice
 * receipt without one. The public print and print_esal methods store the process (and, for the
 * bill, its items) in fields, point the matching PrintDocument at
 * Sale_Stock.default_Cashier_bill_printer and call Print; the PrintPage handlers wired in
 * InitializeComponent then read those fields. Both handlers build the same header (logo, company
 * name, date, number, supplier), get the supplier's previous balance from GetSuppPreAcc to print a
 * net balance, and end with notes, cashier and footer. Layout follows a running y coordinate, and
 * neither handler sets HasMorePages, so each document prints as a single page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Sales_Stocks
{
    public partial class supp_receipt_print : Form
    {
        /// <summary>
        /// Set by print or print_esal before Print is called. Both page handlers read it, so
        /// printing either document any other way finds it null or left over from the last call.
        /// </summary>
        SuppProcess orderForPrinting;
        /// <summary>
        /// Bill lines read only by printsheek_PrintPage; only print assigns it, and print_esal
        /// leaves it unchanged.
        /// </summary>
        BillItem[] itemsForPrinting;
        #region نموذج الفاتورة
        /// <summary>
        /// Handler for print_bill. It draws the page top to bottom, and each block advances y, so
        /// every later block sits below whichever optional blocks were actually drawn.
        /// </summary>
        private void printsheek_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int y = 3;
            byte[] b = GeneralSetting.LOGO_image;

            // The logo is drawn only when the settings hold image bytes; otherwise the header
            // starts at y = 3 instead of 133.
            if (b!=null && b.Length> 0)
            {
                /// از الجودول 
                System.IO.MemoryStream stream = new System.IO.MemoryStream(b, true);
                // Write copies the same bytes over the wrapped buffer and leaves Position at the
                // end. Resetting it to 0 is required so FromStream reads the image from its first
                // byte.
                stream.Write(b, 0, b.Length);
                stream.Position = 0;
                System.Drawing.Image img = System.Drawing.Image.FromStream(stream, true);
                // The image stays on the form as BackgroundImage until print or print_esal sets it
                // back to null after printing.
                BackgroundImage = img;
                e.Graphics.DrawImage(img, 60, 5, 165, 120);
                y += 130;
            }

            // drawFormat carries DirectionRightToLeft, so with Near alignment the x given to
            // DrawString marks the right edge of the text, which then runs leftwards. That is why
            // labels sit near x 270–283 and their values at smaller x.
            StringFormat drawFormat = new System.Drawing.StringFormat(0, 1);
            drawFormat.Alignment = System.Drawing.StringAlignment.Near;
            drawFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            drawFormat.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);
            //الضبط من اليمين لليسار
            drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft;
            // rtlformat has no right-to-left flag, so its x is a left edge; it is used only for
            // the line-value column at x = 3.
            StringFormat rtlformat = new System.Drawing.StringFormat(0, 1);
            rtlformat.Alignment = System.Drawing.StringAlignment.Near;
            rtlformat.LineAlignment = System.Drawing.StringAlignment.Near;
            rtlformat.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);
            

            // Font sizes are given in millimetres, independent of the page units used for
            // positions.
            Font f_normal_tiny = new Font("Tahoma", 2f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_normal_8mm = new Font("Tahoma", 3f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_normal_normal = new Font("Tahoma", 4f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_bold_normal = new Font("Tahoma", 4f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f_normal_Medium = new Font("Tahoma", 5f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_bold_Medium = new Font("Tahoma", 5f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f_normal_Big = new Font("Tahoma", 6f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_bold_Big = new Font("Tahoma", 6f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f_bold_largest = new Font("Tahoma", 7f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_normal_largest = new Font("Tahoma", 7f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);


            // نوع الفاتورة
            setsinfo info = new setsinfo();
            companyinfo x = info.getinfo();
            // The company name line and its 35-unit gap are skipped when the name is empty.
            if (x.companyname != "")
            {
                e.Graphics.DrawString(x.companyname, f_bold_normal, Brushes.Black, 270, y, drawFormat);
                y += 35;
            }
            string titel = "";
            // processid 2 selects the returns title; the same test later subtracts billsum from
            // the balance instead of adding it.
            if (orderForPrinting.processid == 2)
            {
                titel = "فاتورة مردودات مشتريات";
            }
            else
            {
                titel = "فاتورة مشتريات";
            }



            e.Graphics.DrawString(titel, f_normal_normal, Brushes.Black, 200, y, drawFormat);
            y += 24;

            ////////////  تاريخ الفاتورة
            e.Graphics.DrawString("تاريخ", f_normal_normal, Brushes.Black, 265, y, drawFormat);
            e.Graphics.DrawString(":", f_normal_normal, Brushes.Black, 230, y, drawFormat);
            e.Graphics.DrawString(orderForPrinting.edate.ToShortDateString(), f_normal_normal, Brushes.Black, 220, y, drawFormat);

            y += 24;

            ////////////  رقم الفاتورة

            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), f_bold_normal, Brushes.Black, 170, y, drawFormat);
            e.Graphics.DrawString(":", f_normal_normal, Brushes.Black, 180, y, drawFormat);
            e.Graphics.DrawString("رقم الفاتورة", f_normal_normal, Brushes.Black, 270, y, drawFormat);

            y += 24;

            ////////////  اسم المورد
            e.Graphics.DrawString("المورد", f_normal_normal, Brushes.Black, 270, y, drawFormat);
            e.Graphics.DrawString(":", f_normal_normal, Brushes.Black, 220, y, drawFormat);
            suppliers supp=new suppliers ();
            e.Graphics.DrawString(supp.Getsupplier(orderForPrinting.suppid).suppname, f_normal_normal, Brushes.Black, 200, y, drawFormat);

            y += 24;
            y += 22;

           //--------------------------------------------
           
            Pen p = new Pen(Color.Black, 1);
            // yy keeps the top of the table so that the column separators drawn after the loop can
            // run from this line down to the last row.
            e.Graphics.DrawLine(p, 1, y + 10, 283, y + 10);
            int yy = y + 10;

            y += 16;
            e.Graphics.DrawString("الصنف", f_normal_normal, Brushes.Black, 283, y, drawFormat);
            e.Graphics.DrawString("كمية", f_normal_normal, Brushes.Black, 150, y, drawFormat);
            e.Graphics.DrawString("وحدة", f_normal_normal, Brushes.Black, 110, y, drawFormat);
            e.Graphics.DrawString("سعر", f_normal_normal, Brushes.Black, 73, y, drawFormat);
            e.Graphics.DrawString("قيمة", f_normal_normal, Brushes.Black, 3, y, rtlformat);
            y += 16;
            e.Graphics.DrawLine(p, 1, y + 10, 283, y + 10);
            y += 16;

            for (int j = 0; j < itemsForPrinting.Length; j++)
            {
                // Estimates the name cell height as about 14 characters per line, with
                // Math.Round's default round-half-to-even, at least one line, times 15. Examples:
                // 30 chars → 2.14 → 2 → 30; 35 chars → 2.5 → 2 → 30; 5 chars → 0 → 1 → 15.
                int yc = Convert.ToInt32 (Math.Round ((double )itemsForPrinting[j].item.Length /14, 0));
                if (yc < 1) yc = 1;
                yc *= 15;
                // The name wraps inside a 140-wide box from x 144 to 284, and text beyond the
                // estimated height is cut off.
                RectangleF proName = new RectangleF(144, y, 140, yc);
                e.Graphics.DrawString(itemsForPrinting[j].item.ToString(), f_normal_8mm, Brushes.Black, proName, drawFormat);
                e.Graphics.DrawString(itemsForPrinting[j].quantity.ToString(), f_normal_8mm, Brushes.Black, 150, y, drawFormat);
                // Unit cell: about 12 characters per line, 22 units per line, in a 40-wide box at
                // x 68. Example: 18 chars → 1.5 → 2 → 44; 6 chars → 0.5 → 0 → 1 → 22.
                int yu = Convert.ToInt32(Math.Round((double)itemsForPrinting[j].unit.Length /12, 0));
                if (yu < 1) yu = 1;
                yu *= 22;
                RectangleF proUnit = new RectangleF(68, y, 40, yu);
                e.Graphics.DrawString(itemsForPrinting[j].unit.ToString(), f_normal_8mm, Brushes.Black, proUnit, drawFormat);
                e.Graphics.DrawString(Math.Round(itemsForPrinting[j].price, 2).ToString(), f_normal_8mm, Brushes.Black, 70, y, drawFormat);
                // The line value is computed here as quantity × price rounded to two places, not
                // read from the item.
                e.Graphics.DrawString(Math.Round((itemsForPrinting[j].quantity * itemsForPrinting[j].price),2).ToString(), f_normal_8mm , Brushes.Black, 3, y, rtlformat);

                // The taller of the name and unit cells sets how far the row advances, so neither
                // cell runs into the next row; a rule is then drawn just below.
                if (yc > yu) y += yc;
                else y += yu;
                e.Graphics.DrawLine(p, 1, y + 1, 283, y + 1);
                y += 1;
            }


            // Drawn after the loop so they reach the final y: the right border plus separators at
            // x 151, 111, 71, 38 and 2.
            e.Graphics.DrawLine(p, 283, yy, 283, y);

            e.Graphics.DrawLine(p, 151, yy, 151, y);
            e.Graphics.DrawLine(p, 111, yy, 111, y);
            e.Graphics.DrawLine(p, 71, yy, 71, y);
            e.Graphics.DrawLine(p, 38, yy, 38, y);
            e.Graphics.DrawLine(p, 2, yy, 2, y);



            ////////////////////  اجمالي القطع
            if (Versions.ProgramVersion.bill_items_count)
            {
                y += 20;

                units u = new units();
                
                e.Graphics.DrawString("عدد القطع", f_normal_normal, Brushes.Black, 280, y, drawFormat);
                e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 200, y, drawFormat);

                // Piece count adds quantity × GetUnitQ(unitid) for each line. Example: 3 at factor
                // 12 plus 2 at factor 1 gives 38. This block appears only when the
                // bill_items_count version flag is on.
                double pc = 0;

                for (int i = 0; i < itemsForPrinting.Length; i++)
                {
                    pc +=  itemsForPrinting[i].quantity * u.GetUnitQ(itemsForPrinting[i].unitid);
                }
                e.Graphics.DrawString(pc.ToString (), f_bold_normal, Brushes.Black, 180, y, drawFormat);
                 
            }

            ////////////  الخصم والإضافة
            if (orderForPrinting.added.ToString() != "0")
            {
                // The addition line is shown only when the value's text is not exactly "0".
                y += 20;
                e.Graphics.DrawString("اضافة", f_normal_normal, Brushes.Black, 280, y, drawFormat);
                e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 200, y, drawFormat);
                e.Graphics.DrawString(orderForPrinting.added.ToString(), f_bold_normal, Brushes.Black, 180, y, drawFormat);
            }

            // Same rule for the discount: text equal to "0" hides the line.
            if (orderForPrinting.substracted.ToString() != "0")
            {
                y += 20;
                e.Graphics.DrawString("خصم", f_normal_normal, Brushes.Black, 280, y, drawFormat);
                e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 200, y, drawFormat);
                e.Graphics.DrawString(orderForPrinting.substracted.ToString(), f_bold_normal, Brushes.Black, 180, y, drawFormat);
            }


            y += 16;
            e.Graphics.DrawString("الاجمالى", f_normal_Medium, Brushes.Black, 280, y, drawFormat);
            e.Graphics.DrawString(":", f_bold_Medium, Brushes.Black, 200, y, drawFormat);
            // billsum is printed as stored; it is not recomputed from the lines, the addition or
            // the discount.
            e.Graphics.DrawString(orderForPrinting.billsum.ToString(), f_bold_Medium, Brushes.Black, 180, y, drawFormat);

            y += 26;


            ///////////////      الحساب الحالى  
            double crpre = 0;
            double dbpre = 0;


            suppliers sa = new suppliers();

            // Gets the supplier's earlier credit and debit, passing orderid; the previous balance
            // is credit minus debit.
            sa.GetSuppPreAcc(orderForPrinting.suppid, orderForPrinting.orderid, out crpre, out dbpre);

            e.Graphics.DrawString("حساب سابق", f_normal_normal, Brushes.Black, 280, y, drawFormat);
            e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 180, y, drawFormat);
            e.Graphics.DrawString((crpre - dbpre).ToString(), f_bold_normal, Brushes.Black, 160, y, drawFormat);





            y += 20;
            e.Graphics.DrawString("صافى الحساب", f_normal_normal, Brushes.Black, 280, y, drawFormat);
            e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 180, y, drawFormat);

            double w = 0;
            // Example: crpre 500, dbpre 200, billsum 100 gives 400 for a purchase and 200 for
            // processid 2.
            if (orderForPrinting.processid == 2)
            {
                w = (crpre - dbpre) - orderForPrinting.billsum;
            }
            else w = (crpre - dbpre) + orderForPrinting.billsum;

            e.Graphics.DrawString(w.ToString(), f_bold_normal, Brushes.Black, 160, y, drawFormat);


            ////////////////      ملاحظات 


            y += 20;

            // print empties notes before printing, so on that path this block is skipped; null and
            // empty both skip it.
            if (orderForPrinting.notes != "" && orderForPrinting.notes != null)
            {
                e.Graphics.DrawString("---------------------------------------------", f_normal_normal, Brushes.Black, 285, y, drawFormat);
                y += 24;
                e.Graphics.DrawString("ملاحظات", f_bold_normal, Brushes.Black, 175, y, drawFormat);
                y += 16;
                e.Graphics.DrawString("---------------------------------------------", f_normal_normal, Brushes.Black, 285, y, drawFormat);

                y += 24;
                // Length / 30 is integer division done before the value becomes float; the line
                // count is then added, and the total is scaled by 20. Example: 65 chars with one
                // newline → 2 + 2 = 4 → 80.
                float f = orderForPrinting.notes.Length / 30;
                f += orderForPrinting.notes.Split('\n').Length;
                if (f < 1) f = 1;
                f *= 20;

                RectangleF noteTxt = new RectangleF(0, y, 285, f);
                e.Graphics.DrawString(orderForPrinting.notes, f_bold_normal, Brushes.Black, noteTxt, drawFormat);
                // y moves by the estimated height, not a measured one, so long wrapped notes may
                // overlap what follows.
                y += Convert.ToInt32(f);

                e.Graphics.DrawString("---------------------------------------------", f_normal_normal, Brushes.Black, 285, y, drawFormat);

                y += 24;
            }

            users u1 = new users();


            // The cashier name comes from the static users.EmpId, not from anything stored on the
            // process.
            e.Graphics.DrawString("كاشير :" + u1.GetUser(users.EmpId).loginname.ToString(), f_normal_normal, Brushes.Black, 280, y, drawFormat);


            ////////////////////////   تذييل الفاتورة
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                y += 32;
                
                // Footer height: Length / 20 (integer) plus the line count, at least 1, times 32,
                // in a 245-wide box. Example: 45 chars with no newline → 2 + 1 = 3 → 96.
                float f = GeneralSetting.Settings.sheekFooter.Length / 20;
                f += GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (f < 1) f = 1;
                f *= 32;
                RectangleF noteTxt = new RectangleF(0, y, 245, f);
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, f_bold_normal, Brushes.Black, noteTxt, drawFormat);
                y += Convert.ToInt32(f);
            }
            //////////////   QR code

            if (GeneralSetting.Settings.printSheekQR)
            {
                // The QR takes the English name from settings, the tax record from company info,
                // the print time (DateTime.Now, not edate), billsum and Total_VAT; it is drawn as
                // a 130-unit square at x 53.
                QR q = new QR();
                q.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                q.VATReg = x.taxRecord;
                q.DateTimeStr = DateTime.Now;
                q.TotalAmt=orderForPrinting.billsum;
                q.VatAmt=orderForPrinting.Total_VAT;
                
            
                Bitmap qrCodeImage = QR_Code.GenerateQR(q);
                RectangleF qrP = new RectangleF(53, y, 130, 130);
                e.Graphics.DrawImage(qrCodeImage, qrP);
                y += 130;
            }

        }

        #endregion

        /// <summary>
        /// params lets items be passed one by one or as an array; with none, the table has only its
        /// header. Returns true whenever Print returns.
        /// </summary>
        public bool print(SuppProcess orderforp,params BillItem[] details)
        {
            orderForPrinting = orderforp;
            itemsForPrinting = details;
            string a = orderForPrinting.notes;
            // notes is emptied while printing so the bill leaves out the notes block. Print runs
            // the PrintPage handler before it returns, so restoring afterwards gives the caller
            // its notes back.
            orderForPrinting.notes = "";
            // The printer is set on every call, so printing works even if the form's Load never
            // ran.
            print_bill.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            print_bill.Print();
            orderForPrinting.notes = a;
            BackgroundImage = null;
            return true;

        }

        /// <summary>
        /// Prints a receipt; items are not needed, and notes are left intact, so the receipt
        /// includes them.
        /// </summary>
        public bool print_esal(SuppProcess orderforp)
        {
            orderForPrinting = orderforp;
            printreceipt.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printreceipt.Print();
            BackgroundImage = null;
            return true;

        }


        public supp_receipt_print()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets both documents to the cashier printer when the form loads.
        /// </summary>
        private void reciept_print_Load(object sender, EventArgs e)
        {
            print_bill.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;

            printreceipt.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
        }

        #region صفحة الايصال
        /// <summary>
        /// Handler for printreceipt: the same header as the bill, a title chosen by processid, and
        /// a balance section with no item table and no QR.
        /// </summary>
        private void printreceipt_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int y = 3;
            byte[] b = GeneralSetting.LOGO_image;
            if (b != null && b.Length > 0)
            {
                /// از الجودول 
                System.IO.MemoryStream stream = new System.IO.MemoryStream(b, true);
                stream.Write(b, 0, b.Length);
                stream.Position = 0;
                System.Drawing.Image img = System.Drawing.Image.FromStream(stream, true);
                BackgroundImage = img;

                e.Graphics.DrawImage(img, 60, 5, 165, 120);
                y += 130;
            }

            StringFormat drawFormat = new System.Drawing.StringFormat(0, 1);
            drawFormat.Alignment = System.Drawing.StringAlignment.Near;
            drawFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            drawFormat.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);

            //الضبط من اليمين لليسار
            drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft;
            StringFormat rtlformat = new System.Drawing.StringFormat(0, 1);
            rtlformat.Alignment = System.Drawing.StringAlignment.Near;
            rtlformat.LineAlignment = System.Drawing.StringAlignment.Near;
            rtlformat.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);

            Font f_normal_normal = new Font("Tahoma", 4f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_bold_normal = new Font("Tahoma", 4f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f_normal_Medium = new Font("Tahoma", 5f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_bold_Medium = new Font("Tahoma", 5f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f_normal_Big = new Font("Tahoma", 6f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_bold_Big = new Font("Tahoma", 6f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f_bold_largest = new Font("Tahoma", 7f, System.Drawing.FontStyle.Regular, GraphicsUnit.Millimeter);
            Font f_normal_largest = new Font("Tahoma", 7f, System.Drawing.FontStyle.Bold, GraphicsUnit.Millimeter);
            // Vertical step between the balance rows.
            int linesspace = 20;///المسافة بين السطور

            setsinfo info = new setsinfo();
            companyinfo x = info.getinfo();
            string compmayname = x.companyname;
            if (compmayname != "")
            {
                e.Graphics.DrawString(compmayname, f_bold_normal, Brushes.Black, 270, y, drawFormat);
                y += 35;
            }


            // Titles exist only for 12, 11, 15 and 16; any other processid draws no title, but y
            // still advances 24.
            if (orderForPrinting.processid == 12)//قبض من مورد
                e.Graphics.DrawString("قبض نقدية من مورد", f_normal_normal, Brushes.Black, 200, y, drawFormat);
            else if (orderForPrinting.processid == 11)//دفع لمورد
                e.Graphics.DrawString(" دفع نقدية لــمورد", f_normal_normal, Brushes.Black, 200, y, drawFormat);
            else if (orderForPrinting.processid == 15)//اشعار إضافة
                e.Graphics.DrawString("اشعار اضافة", f_normal_normal, Brushes.Black, 200, y, drawFormat);
            else if (orderForPrinting.processid == 16)//اشعار خصم
                e.Graphics.DrawString("اشعار خصم", f_normal_normal, Brushes.Black, 200, y, drawFormat);
            y += 24;

            ////////////  تاريخ الفاتورة
            e.Graphics.DrawString("تاريخ", f_normal_normal, Brushes.Black, 265, y, drawFormat);
            e.Graphics.DrawString(":", f_normal_normal, Brushes.Black, 230, y, drawFormat);
            e.Graphics.DrawString(orderForPrinting.edate.ToShortDateString(), f_normal_normal, Brushes.Black, 220, y, drawFormat);

            y += 24;

            ////////////  رقم الفاتورة

            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), f_bold_normal, Brushes.Black, 170, y, drawFormat);
            e.Graphics.DrawString(":", f_normal_normal, Brushes.Black, 180, y, drawFormat);
            e.Graphics.DrawString("رقم الايصال", f_normal_normal, Brushes.Black, 270, y, drawFormat);

            y += 24;

            ////////////  اسم العميل
            e.Graphics.DrawString("العميل", f_normal_normal, Brushes.Black, 270, y, drawFormat);
            e.Graphics.DrawString(":", f_normal_normal, Brushes.Black, 220, y, drawFormat);
            suppliers supp = new suppliers();
            e.Graphics.DrawString(supp.Getsupplier(orderForPrinting.suppid).suppname, f_normal_normal, Brushes.Black, 200, y, drawFormat);
            // Next, GetSuppPreAcc gets Processno for 15 and 16 and orderid otherwise, and writes
            // straight into orderForPrinting.credit and debit, so the caller's object keeps those
            // values after printing.
            y += 26;



            ///////////////      الحساب الحالى  
            if (orderForPrinting.processid == 16 || orderForPrinting.processid == 15)
                supp.GetSuppPreAcc(orderForPrinting.suppid, orderForPrinting.Processno, out orderForPrinting.credit, out orderForPrinting.debit);
            else
                supp.GetSuppPreAcc(orderForPrinting.suppid, orderForPrinting.orderid, out orderForPrinting.credit, out orderForPrinting.debit);
            e.Graphics.DrawString("حساب سابق", f_normal_normal, Brushes.Black, 280, y, drawFormat);
            e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 180, y, drawFormat);
            e.Graphics.DrawString((orderForPrinting.credit - orderForPrinting.debit).ToString(), f_bold_normal, Brushes.Black, 160, y, drawFormat);
            y += linesspace;


            // Notices (15, 16) label the amount as a value; other processes label it as paid.
            if (orderForPrinting.processid == 15 || orderForPrinting.processid == 16)
                e.Graphics.DrawString("قيمة", f_bold_normal, Brushes.Black, 280, y, drawFormat);
            else e.Graphics.DrawString("مدفوع", f_bold_normal, Brushes.Black, 280, y, drawFormat);
            e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 180, y, drawFormat);
            e.Graphics.DrawString(orderForPrinting.billsum.ToString(), f_bold_normal, Brushes.Black, 160, y, drawFormat);
            y += linesspace;

            e.Graphics.DrawString("صافى الحساب", f_normal_normal, Brushes.Black, 280, y, drawFormat);
            e.Graphics.DrawString(":", f_bold_normal, Brushes.Black, 180, y, drawFormat);


            double w = 0;
            // 12 and 15 add billsum to the previous balance; 11, 16 and any other processid
            // subtract it. Example: credit 300, debit 100, billsum 50 gives 250 or 150.
            if (orderForPrinting.processid == 12 || orderForPrinting.processid == 15)
            {
                w = (orderForPrinting.credit - orderForPrinting.debit) + orderForPrinting.billsum;
            }
            else w = (orderForPrinting.credit - orderForPrinting.debit) - orderForPrinting.billsum;

            e.Graphics.DrawString(w.ToString(), f_bold_normal, Brushes.Black, 160, y, drawFormat);
            y += 20;

            ////////////////      ملاحظات 




            if (orderForPrinting.notes != "" && orderForPrinting.notes != null)
            {
                // Same notes layout as the bill; here notes are not cleared, so they print
                // whenever they are present.
                e.Graphics.DrawString("---------------------------------------------", f_normal_normal, Brushes.Black, 285, y, drawFormat);

                y += 24;


                e.Graphics.DrawString("ملاحظات", f_bold_normal, Brushes.Black, 175, y, drawFormat);



                y += 16;
                e.Graphics.DrawString("---------------------------------------------", f_normal_normal, Brushes.Black, 285, y, drawFormat);

                y += 24;
                // Same height estimate as the bill: integer Length / 30 plus line count, at least
                // 1, times 20.
                float f = orderForPrinting.notes.Length / 30;
                f += orderForPrinting.notes.Split('\n').Length;
                if (f < 1) f = 1;
                f *= 20;

                RectangleF noteTxt = new RectangleF(0, y, 285, f);
                e.Graphics.DrawString(orderForPrinting.notes, f_bold_normal, Brushes.Black, noteTxt, drawFormat);
                y += Convert.ToInt32(f);

                e.Graphics.DrawString("---------------------------------------------", f_normal_normal, Brushes.Black, 285, y, drawFormat);

                y += 24;
            }
            users u1 = new users();

            // Cashier line, again taken from users.EmpId.
            e.Graphics.DrawString("كاشير :" + u1.GetUser(users.EmpId).loginname.ToString(), f_normal_normal, Brushes.Black, 280, y, drawFormat);



            ////////////////////////   تذييل الفاتورة
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                y += 32;
              
                // Same footer sizing as the bill: integer Length / 20 plus line count, times 32.
                float f = GeneralSetting.Settings.sheekFooter.Length / 20;
                f += GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (f < 1) f = 1;
                f *= 32;
                RectangleF noteTxt = new RectangleF(0, y, 245, f);
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, f_bold_normal, Brushes.Black, noteTxt, drawFormat);
                y += Convert.ToInt32(f);
            }
        }
        #endregion
    }
}
