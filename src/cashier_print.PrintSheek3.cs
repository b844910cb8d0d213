/*
 * Draws one bilingual Arabic/English order receipt onto a print page, as a PrintPage handler that
 * runs whenever the document it is attached to prints. It reads form state: txtprintMode chooses
 * the header and which sections appear, controlSheek marks a preparing copy, orderForPrinting
 * holds the order totals and references, and itemsForPrinting holds the lines. These fields must
 * be filled before printing starts. Layout is one running vertical offset y that starts at 1: each
 * block draws at the current y and then moves it down, so the top-to-bottom order of the code is
 * the order on paper. Lookups for company info, cashier, table, customer, area and employees run
 * while the page is being drawn.
 */
using System.Windows.Forms;
using System.Resources;
using System.Runtime.CompilerServices;
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Runtime.Remoting.Messaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.IO;
using static Sales_Stocks.Versions;
using System.Security;
using Microsoft.Win32;
using System.Data.Sql;

namespace Sales_Stocks
{
   public partial class cashier_print : Form
{
        /// <summary>
        /// Builds the whole receipt in a single pass. It never sets HasMorePages, so everything
        /// lands on one page and content past the bottom edge is not printed. Arabic text uses
        /// stringFormat and sits at large x values on the right side; English labels use
        /// stringFormatenglish at small x values on the left. Widths such as 282 and 285 bound the
        /// drawn lines and boxes.
        /// </summary>
        private void printSheek3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //arabic format
            StringFormat stringFormat = new StringFormat(0, 1);
            // Near alignment on both axes anchors each string at the given point instead of
            // centring it. The footer changes Alignment on this same object later.
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Near;
            // Digits in strings drawn with this format get national digit substitution for the
            // language passed.
            stringFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
            // Right-to-left direction is what lets Arabic labels be placed by an x near the right
            // edge of the receipt.
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            //english format
            StringFormat stringFormatenglish = new StringFormat(0, 1);
            // The English format has the same settings but no right-to-left flag, so its strings
            // run rightward from their x.
            stringFormatenglish.Alignment = StringAlignment.Near;
            stringFormatenglish.LineAlignment = StringAlignment.Near;
            // The English format still asks for national digit substitution, so numbers drawn with
            // it follow the same digit setting as the Arabic side.
            stringFormatenglish.SetDigitSubstitution(1, StringDigitSubstitute.National);

            // Sizes are in millimetres (GraphicsUnit.Millimeter), so text height stays fixed
            // whatever the printer resolution. printFont, at 3 mm, is used only for the serial or
            // guid line near the bottom.
            System.Drawing.Font printFont = new System.Drawing.Font("Sakkal Majalla", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            // printFontS and printFontSmaller have the same size and style. Either can be resized
            // without affecting the other.
            System.Drawing.Font printFontS = new System.Drawing.Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font printFontSmaller = new System.Drawing.Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            // printFontSmallerBold, the 4 mm bold face, is used for most values next to labels:
            // names, table, customer and address fields, and totals.
            System.Drawing.Font printFontSmallerBold = new System.Drawing.Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font printFontSmall = new System.Drawing.Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            // printFontMedBold and printFontSmallBold are identical 5 mm bold fonts. The first is
            // used for the company name and order number, the second only for the footer.
            System.Drawing.Font printFontMedBold = new System.Drawing.Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font printFontSmallBold = new System.Drawing.Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            System.Drawing.Font printFontMed = new System.Drawing.Font("Sakkal Majalla", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            // printFontMedBold2 (6 mm bold) is used only for the final amount due, so that figure
            // stands out.
            System.Drawing.Font printFontMedBold2 = new System.Drawing.Font("Sakkal Majalla", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font printFontLarge = new System.Drawing.Font("Sakkal Majalla", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            // printFontLargeBold is used only for the header line between dashes.
            System.Drawing.Font printFontLargeBold = new System.Drawing.Font("Sakkal Majalla", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            // Any txtprintMode not matched below leaves the header empty, and the title line then
            // prints as just "----".
            string header = "";
            // Mode 1 prints the take-away title. With MarketCashInsteadOfCashier on, the title
            // comes from the second entry of orders.Order_Type instead.
            if (txtprintMode == 1)
            {
                // The header strings pair English and Arabic text in one string, which is drawn
                // right-to-left as a single line.
                header = "Take Away طلب سفرى";
                if (ProgramVersion.MarketCashInsteadOfCashier)
                    header = orders.Order_Type[1];
            }
            else if (txtprintMode == 2 || txtprintMode == 7)
            {
                // Modes 2 and 7 share the delivery header, and both also turn on the
                // delivery-charge line and the delivery address details further down.
                header = "Delivery توصيل ";
                if (ProgramVersion.MarketCashInsteadOfCashier)
                    header = "Delivery Bil فاتورة ديلفرى";
            }
            else if (txtprintMode == 6 || txtprintMode == 3 || txtprintMode == 4)
            {
                // Modes 3, 4 and 6 share this header and are the same set that prints the section
                // and table block. InResturant replaces the header with an Arabic-only title.
                header = "Resturant Order اوردر صالة";
                if (ProgramVersion.InResturant)
                    header = "طلب محلى";
            }
            else if (txtprintMode == 5)
            {
                // Mode 5 also skips the whole totals section below, so a hosting receipt lists
                // items without amounts due.
                header = "Hosting اوردر ضيافة";
            }
            // The newline puts the preparing title on its own line above the normal header. The
            // extra y step after the header makes room for the second line.
            if (controlSheek) header = "Preparing/تحـضير \n" + header;

            // y is the running top edge for the next element, in the page units of e.Graphics.
            // Every block below reads it and then adds its own height.
            int y = 1;
            //print logo image
            byte[] LOGOBUFF = GeneralSetting.LOGO_image;
            // The logo is drawn only when setting bytes exist. With no logo, the header rows start
            // at y = 1.
            if (LOGOBUFF != null && LOGOBUFF.Length > 0)
            {
                //LogoMemoryStream
                System.IO.MemoryStream LogoMemoryStream = new System.IO.MemoryStream(LOGOBUFF, true);
                // The stream wraps the logo array as writable. After the write the position is
                // reset to 0 so Image.FromStream decodes from the first byte.
                LogoMemoryStream.Write(LOGOBUFF, 0, LOGOBUFF.Length);
                LogoMemoryStream.Position = 0;
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(LogoMemoryStream, true);
                // The decoded logo is also assigned to the form's BackgroundImage, as well as
                // being drawn on the page.
                BackgroundImage = returnImage;
                // The logo is scaled into a fixed 165 by 120 box at x = 60 whatever its own size.
                // The 121-unit step leaves one unit of gap below it.
                e.Graphics.DrawImage(returnImage, 60, y, 165, 120);
                y += 121;
            }

            // print company info
            setsinfo u4 = new setsinfo();
            // Company info is loaded again on every page print. v4 is reused at the end to supply
            // the tax number for the QR code.
            companyinfo v4 = u4.getinfo();
            // The company name is trimmed before the empty test, so a name made only of spaces is
            // skipped. taxRecord is compared untrimmed, so spaces alone still print the tax row.
            if (v4.companyname.Trim() != "")
            {
                // The company name and the tax label are anchored at x 250 and 275 and drawn
                // right-to-left, so they extend leftward from there.
                e.Graphics.DrawString(v4.companyname, printFontMedBold, System.Drawing.Brushes.Black, 250, y, stringFormat);
                y += 25;
            }
            if (v4.taxRecord != "")
            {
                e.Graphics.DrawString("الرقم الضريبى", printFontSmall, System.Drawing.Brushes.Black, 275, y, stringFormat);
                // The tax number value sits at x = 185, to the left of its Arabic label on the
                // same row.
                e.Graphics.DrawString(v4.taxRecord, printFontSmall, System.Drawing.Brushes.Black, 185, y, stringFormat);
                y += 25;
            }

            // The header is wrapped in dashes and printed in the largest bold font.
            e.Graphics.DrawString("--" + header + "--", printFontLargeBold, System.Drawing.Brushes.Black, 270, y, stringFormat);
            y += 30;
            // A preparing copy has a two-line header. The extra 35 units keep the date row from
            // printing over the second header line.
            if (controlSheek) y += 35; //increase this if print moving forward and preaparing started at top of sheek

            //time
            e.Graphics.DrawString("تاريخ", printFontS, System.Drawing.Brushes.Black, 265, y, stringFormat);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 230, y, stringFormat);
            // Date and time are taken from the clock when the page is drawn, not from the order,
            // so a reprint shows the reprint time. Formats follow the current culture's short
            // patterns.
            e.Graphics.DrawString(DateTime.Now.ToShortDateString(), printFontS, System.Drawing.Brushes.Black, 220, y, stringFormat);
            // Each info row pairs an Arabic label and value on the right with an English label and
            // colon on the left. Rows are 17 units apart.
            e.Graphics.DrawString("Date", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 50, y, stringFormat);
            // Each of the date, time, order number and cashier rows advances y by 17 units.
            y += 17;
            e.Graphics.DrawString("وقت", printFontS, System.Drawing.Brushes.Black, 265, y, stringFormat);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 230, y, stringFormat);
            e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), printFontS, System.Drawing.Brushes.Black, 220, y, stringFormat);
            e.Graphics.DrawString("Time", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 50, y, stringFormat);
            y += 17;

            //bill No
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), printFontMedBold, System.Drawing.Brushes.Black, 160, y, stringFormat);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 200, y, stringFormat);
            e.Graphics.DrawString("رقم الفاتورة", printFontS, System.Drawing.Brushes.Black, 270, y, stringFormat);
            e.Graphics.DrawString("Order NO.", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
            // The colon after "Order NO." is placed at x = 80, further right than the date colon
            // at 50, to clear the longer English label.
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 80, y, stringFormat);
            y += 17;

            //CashierNO
            users u0 = new users();
            // The cashier shown is the user for the static users.EmpId, which is whoever is logged
            // in when printing, not a value stored on the order.
            e.Graphics.DrawString(u0.GetUser(users.EmpId).loginname.ToString(), printFontS, System.Drawing.Brushes.Black, 160, y, stringFormat);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 200, y, stringFormat);
            e.Graphics.DrawString("كاشير", printFontS, System.Drawing.Brushes.Black, 270, y, stringFormat);
            e.Graphics.DrawString("Cashier", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
            e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 70, y, stringFormat);
            y += 17;

            //Service Presenter
            if (ProgramVersion.Service_Presenter && orderForPrinting.MndobID > 0)
            {
                mndobins mI = new mndobins();
                // The presenter name is looked up through GetMndob with the order's MndobID and
                // printed in small bold at x = 180.
                e.Graphics.DrawString(mI.GetMndob(orderForPrinting.MndobID).mndobName.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 180, y, stringFormat);
                e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 200, y, stringFormat);
                e.Graphics.DrawString("مقدم الخدمة", printFontS, System.Drawing.Brushes.Black, 270, y, stringFormat);
                e.Graphics.DrawString("Service Presenter", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 90, y, stringFormat);
                y += 17;
            }

            //Restruant
            if (txtprintMode == 3 || txtprintMode == 6 || txtprintMode == 4)
            {
                tables table1 = new tables();
                // The table record is fetched first because both the section lookup and the table
                // name row read from it.
                table table = table1.GetTable(orderForPrinting.tableno);
                // The section row appears only when restruant_tables_sections is on. It looks up
                // the section through the table's sectionid, and it and the table row each take 22
                // units.
                if (Sale_Stock.restruant_tables_sections)
                {
                    sections s1 = new sections();
                    e.Graphics.DrawString(s1.GetSection(table.sectionid).sectionname.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 190, y, stringFormat);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 200, y, stringFormat);
                    e.Graphics.DrawString("القسـم", printFontS, System.Drawing.Brushes.Black, 270, y, stringFormat);
                    e.Graphics.DrawString("Section", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 80, y, stringFormat);
                    y += 22;
                }
                // The table name is drawn at x = 190, with its colon at x = 200 just to its right.
                e.Graphics.DrawString(table.tablename.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 190, y, stringFormat);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 200, y, stringFormat);
                e.Graphics.DrawString("الطاولة", printFontS, System.Drawing.Brushes.Black, 270, y, stringFormat);
                e.Graphics.DrawString("Table", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 80, y, stringFormat);
                y += 22;
            }

            // print main rectangles 
            Pen blackPen = new Pen(System.Drawing.Color.Black, 2);

            //iF delivery print customer info
            string areaname = "";
            // custBill starts as an empty customer, so later code never reads a null reference
            // when the order has no delivery customer. The whole customer block is skipped when
            // DeliveryCustID is 0 or less.
            Delivry_Customer custBill = new Delivry_Customer();
            if (orderForPrinting.DeliveryCustID > 0)
            {
                y += 2;
                // A full-width line separates the header rows from the customer details. Each
                // customer field below sits in its own framed box 282 wide.
                e.Graphics.DrawLine(blackPen, 1, y, 285, y);
                Delivry_Customers custs = new Delivry_Customers();
                custBill = custs.GetCustomer(orderForPrinting.DeliveryCustID);
                y += 4;
                // The name box is 19 units high. The row pitch of 23 leaves a 4-unit gap between
                // boxes.
                e.Graphics.DrawRectangle(blackPen, 1, y, 282, 19);
                e.Graphics.DrawString("العميل", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 230, y, stringFormat);
                e.Graphics.DrawString(custBill.custname.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 220, y, stringFormat);
                y += 23;
                e.Graphics.DrawRectangle(blackPen, 1, y, 282, 19);
                e.Graphics.DrawString("ت", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 260, y, stringFormat);
                e.Graphics.DrawString(custBill.tel1.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 250, y, stringFormat);
                // The first phone row shows tel1 on the right and, beside it, tel2 if present,
                // otherwise tel3.
                if (custBill.tel2.ToString() != "")
                    e.Graphics.DrawString(custBill.tel2.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 125, y, stringFormat);
                else if (custBill.tel3.ToString() != "")
                {
                    e.Graphics.DrawString(custBill.tel3.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 125, y, stringFormat);
                }
                // tel3 gets its own boxed row only when tel2 and tel3 are both set, because tel2
                // took the shared slot on the row above.
                if (custBill.tel2.ToString() != "" && custBill.tel3.ToString() != "")
                {
                    y += 23;
                    e.Graphics.DrawRectangle(blackPen, 1, y, 282, 19);
                    e.Graphics.DrawString(custBill.tel3.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 250, y, stringFormat);
                }
                //search for delevery Address
                int AdressId = orderForPrinting.DeliveryAddressID;
                // The customer's addresses are searched for the order's DeliveryAddressID. If
                // several match, the last one wins. If none match, custBill.address keeps whatever
                // GetCustomer assigned.
                foreach (Delivery_Address u3 in custBill.ALL_address)
                {
                    if (u3.addresscode == AdressId)
                    {
                        custBill.address = u3;
                    }
                }

                // Address details print only in delivery modes 2 and 7. A customer attached in
                // another mode gets name, phones and possibly booking time, but no address.
                if (txtprintMode == 7 || txtprintMode == 2)
                {
                    // areacode 0 means no area, so the area lookup and its box are skipped.
                    if (custBill.address.areacode != 0)
                    {
                        deliveryareas CDL = new deliveryareas();
                        y += 22;
                        e.Graphics.DrawString("منطقة ", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 230, y, stringFormat);
                        areaname = CDL.GetArea(custBill.address.areacode).areaname.ToString();
                        // Box height is an estimate, not a measurement: rounded length over 25
                        // characters, plus the number of newline-separated lines, at least 1,
                        // times 18. A 30-character one-line name gives round(1.2) = 1, plus 1, so
                        // 2 rows and a height of 36. Math.Round rounds halves to even.
                        double Rows9 = Math.Round(areaname.Length / 25.0, 0);
                        Rows9 += areaname.Split('\n').Length;
                        if (Rows9 < 1) Rows9 = 1;
                        Rows9 = Rows9 * 18;
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, (int)Rows9);
                        // The text rectangle is 220 wide from x = 0, so wrapped text stays left of
                        // the Arabic label at x = 280.
                        RectangleF drawRect = new RectangleF(0, y, 220, (int)Rows9);
                        e.Graphics.DrawString(areaname, printFontSmallerBold, System.Drawing.Brushes.Black, drawRect, stringFormat);
                        // y moves by the box height minus 16. Together with the fixed 20 added
                        // next, the gap after the area box is height + 4.
                        y += ((int)Rows9 - 16);
                    }

                    y += 20;
                    // Each address field below prints only when its string form is not empty, so
                    // blank fields take no vertical space.
                    if (custBill.address.address.ToString() != "")
                    {
                        e.Graphics.DrawString("عنوان", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 230, y, stringFormat);
                        // The same estimate at 19 units per row: an address of 50 characters and
                        // one line gives round(2.0) = 2, plus 1, so 3 rows and a height of 57. The
                        // frame is drawn 4 units taller than the text area.
                        double Rows3 = Math.Round(custBill.address.address.Length / 25.0, 0);
                        Rows3 += custBill.address.address.Split('\n').Length; //+for new line count
                        if (Rows3 < 1) Rows3 = 1;
                        Rows3 = Rows3 * 19;
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, (int)Rows3 + 4);
                        RectangleF drawRect2 = new RectangleF(0, y, 220, (int)Rows3);
                        e.Graphics.DrawString(custBill.address.address.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, drawRect2, stringFormat);

                        // y moves by the text height plus 8, which clears the frame that is 4
                        // units taller.
                        y += ((int)Rows3);
                        y += 8;
                    }

                    if (custBill.address.build_no.ToString() != "")
                    {
                        // The building and floor rows are single-line boxes, 17 and 18 high, each
                        // followed by a 21-unit step.
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, 17);
                        e.Graphics.DrawString("مبنى", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 230, y, stringFormat);
                        e.Graphics.DrawString(custBill.address.build_no.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 220, y, stringFormat);
                        y += 21;
                    }
                    if (custBill.address.floor.ToString() != "")
                    {
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, 18);
                        e.Graphics.DrawString("دور ", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 230, y, stringFormat);
                        e.Graphics.DrawString(custBill.address.floor.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 220, y, stringFormat);
                        y += 21;
                    }
                    if (custBill.address.flatno.ToString() != "")
                    {
                        e.Graphics.DrawString("شقة", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 230, y, stringFormat);
                        // Flat number rows are estimated at 18 characters each and 17 units high,
                        // and newline-separated lines are added to the count.
                        double Rows5 = Math.Round(custBill.address.flatno.Length / 18.0, 0);
                        Rows5 += custBill.address.flatno.Split('\n').Length; //+for new line count
                        if (Rows5 < 1) Rows5 = 1;
                        Rows5 = Rows5 * 17;
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, (int)Rows5);
                        RectangleF drawRect3 = new RectangleF(0, y, 220, (int)Rows5);
                        e.Graphics.DrawString(custBill.address.flatno.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, drawRect3, stringFormat);

                        // Net advance is the box height + 5 (height − 16 + 21), which leaves a
                        // small gap before the next field.
                        y += ((int)Rows5 - 16);
                        y += 21;
                    }
                    if (custBill.address.mark.ToString() != "")
                    {
                        e.Graphics.DrawString("علامة مميزة", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 225, y, stringFormat);
                        // The mark estimate uses only length over 18 and does not count newlines.
                        // A 40-character mark gives round(2.22) = 2 rows, 34 units high.
                        double Rows4 = Math.Round(custBill.address.mark.Length / 18.0, 0);
                        if (Rows4 < 1) Rows4 = 1;
                        Rows4 = Rows4 * 17;
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, (int)Rows4);
                        // The mark text area is 215 wide rather than 220, to clear the longer
                        // Arabic label that ends near x = 225.
                        RectangleF drawRect4 = new RectangleF(0, y, 215, (int)Rows4);
                        e.Graphics.DrawString(custBill.address.mark.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, drawRect4, stringFormat);

                        y += ((int)Rows4 - 16);
                        y += 21;
                    }
                    if (custBill.address.notes.ToString() != "")
                    {
                        // Notes have no label, so the text rectangle spans 280 units. Rows are
                        // estimated at 25 characters and 20 units each, newlines not counted. 60
                        // characters gives round(2.4) = 2, so 40 units.
                        double Rows6 = Math.Round(custBill.address.notes.Length / 25.0, 0);
                        if (Rows6 < 1) Rows6 = 1;
                        Rows6 = Rows6 * 20;
                        e.Graphics.DrawRectangle(blackPen, 1, y, 282, (int)Rows6);
                        RectangleF drawRect5 = new RectangleF(0, y, 280, (int)Rows6);
                        e.Graphics.DrawString(custBill.address.notes.ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, drawRect5, stringFormat);

                        y += ((int)Rows6 - 16);
                        y += 19;
                    }
                }
                // A booking time prints only when worthdatetime differs from OrderTime. This check
                // sits inside the customer block, so orders without a delivery customer never show
                // it.
                if (orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    y += 22;
                    e.Graphics.DrawString("وقت الحجز", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 200, y, stringFormat);
                    e.Graphics.DrawString((orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString()), printFontSmallerBold, System.Drawing.Brushes.Black, 190, y, stringFormat);
                }
            }
            // The item table starts after a full-width rule. Its header takes two rows, Arabic
            // then English, each 20 units with padding.
            y += 18;
            e.Graphics.DrawLine(blackPen, 1, y, 285, y);
            y += 5;

            // Column anchors, right to left: item at 284, quantity at 140, unit near 100, price
            // near 70, and sum at the left edge in the English format.
            e.Graphics.DrawString("الصنف", printFontS, System.Drawing.Brushes.Black, 284, y, stringFormat);
            e.Graphics.DrawString("كمية", printFontS, System.Drawing.Brushes.Black, 140, y, stringFormat);
            e.Graphics.DrawString("وحدة", printFontS, System.Drawing.Brushes.Black, 100, y, stringFormat);
            e.Graphics.DrawString("سعر", printFontS, System.Drawing.Brushes.Black, 70, y, stringFormat);
            e.Graphics.DrawString("قيمة", printFontS, System.Drawing.Brushes.Black, 3, y, stringFormatenglish);
            y += 16;
            y += 2;
            y += 2;
            e.Graphics.DrawString("Item", printFontS, System.Drawing.Brushes.Black, 284, y, stringFormat);
            e.Graphics.DrawString("Qty", printFontS, System.Drawing.Brushes.Black, 140, y, stringFormat);
            e.Graphics.DrawString("Unit", printFontS, System.Drawing.Brushes.Black, 105, y, stringFormat);
            e.Graphics.DrawString("Price", printFontS, System.Drawing.Brushes.Black, 74, y, stringFormat);
            e.Graphics.DrawString("Sum", printFontS, System.Drawing.Brushes.Black, 2, y, stringFormatenglish);
            y += 16;
            y += 2;
            y += 2;

            //start print iterations---add items
            e.Graphics.DrawLine(blackPen, 1, y, 285, y);
            y += 2;
            // Each item row uses the same column anchors as the header. Row height comes from the
            // item name alone, because only the name is wrapped in a rectangle.
            for (int i2 = 0; i2 < itemsForPrinting.Length; i2++)
            {
                // Names are estimated at 13 characters per row, 19 units each, with at least one
                // row. A 20-character name gives round(1.54) = 2 rows, so 38 units. Newlines are
                // not counted here.
                double RowsNo1 = Math.Round(itemsForPrinting[i2].item.Length / 13.0, 0);
                if (RowsNo1 < 1) RowsNo1 = 1;
                RowsNo1 = RowsNo1 * 19;

                // The name box spans x 140 to 283, so a long name wraps inside the item column and
                // does not run into quantity.
                RectangleF drawRect = new RectangleF(140, y, 143, (int)RowsNo1);
                e.Graphics.DrawString(itemsForPrinting[i2].item.ToString(), printFontS, System.Drawing.Brushes.Black, drawRect, stringFormat);
                e.Graphics.DrawString(itemsForPrinting[i2].quantity.ToString(), printFontS, System.Drawing.Brushes.Black, 140, y, stringFormat);
                e.Graphics.DrawString(itemsForPrinting[i2].unit, printFontSmallerBold, System.Drawing.Brushes.Black, 95, y, stringFormat);
                e.Graphics.DrawString(System.Math.Round(itemsForPrinting[i2].price, 2).ToString(), printFontSmaller, System.Drawing.Brushes.Black, 68, y, stringFormat);
                // The line sum is recomputed as quantity × price and rounded to 2 places. It is
                // not read from stored totals, so it can differ from the order's billsum.
                e.Graphics.DrawString(System.Math.Round(itemsForPrinting[i2].quantity * itemsForPrinting[i2].price, 2).ToString(), printFontSmaller, System.Drawing.Brushes.Black, 2, y, stringFormatenglish);
                y += (int)RowsNo1;
                // A per-item VAT line appears under its item only when the setting does not hide
                // it and the item's VAT is above zero. It adds 19 units.
                if (!GeneralSetting.Settings.HideItemVAT_FromReceipt)
                    if (itemsForPrinting[i2].VAT_Value > 0)
                    {
                        e.Graphics.DrawString("VAT   " + System.Math.Round(itemsForPrinting[i2].VAT_Value, 2).ToString(), printFontSmaller, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                        y += 19;
                    }
            }
            y += 2;
            e.Graphics.DrawLine(blackPen, 1, y, 285, y);
            y += 2;
            // Mode 5 skips every amount line and only adds 20 units of space, so the layout below
            // still has a gap.
            if (txtprintMode != 5)//not hosting mode
            {
                // The pre-adjustment total is shown only when there is a discount. It is rebuilt
                // as billsum − servicecost − added − Total_VAT + substracted. For example 115 − 0
                // − 5 − 15 + 10 gives 105.
                if (orderForPrinting.substracted != 0)
                {
                    e.Graphics.DrawString("الاجمالى", printFontS, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 150, y, stringFormat);
                    e.Graphics.DrawString((orderForPrinting.billsum - orderForPrinting.servicecost - orderForPrinting.added - orderForPrinting.Total_VAT + orderForPrinting.substracted).ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 65, y, stringFormatenglish);
                    e.Graphics.DrawString("Total", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 60, y, stringFormatenglish);
                    y += 16;
                }

                // The delivery charge line prints in modes 2 and 7 even when servicecost is 0,
                // with two decimals.
                if (txtprintMode == 7 || txtprintMode == 2)
                {
                    e.Graphics.DrawString("خدمة توصيل ", printFontS, System.Drawing.Brushes.Black, 60, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 55, y, stringFormatenglish);
                    e.Graphics.DrawString(orderForPrinting.servicecost.ToString("0.00"), printFontSmallerBold, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    y += 20;
                }
                // added and substracted are tested by their string form against "0", so any
                // non-zero value, including one that prints as "0.0…" with digits, shows its line.
                if (orderForPrinting.added.ToString() != "0")
                {
                    e.Graphics.DrawString("خدمة", printFontS, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                    e.Graphics.DrawString(orderForPrinting.added.ToString("0.00"), printFontSmallerBold, System.Drawing.Brushes.Black, 65, y, stringFormatenglish);
                    e.Graphics.DrawString("Service", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 60, y, stringFormatenglish);
                    y += 20;
                }

                if (orderForPrinting.substracted.ToString() != "0")
                {
                    e.Graphics.DrawString("خصم", printFontS, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                    e.Graphics.DrawString(orderForPrinting.substracted.ToString("0.00"), printFontSmallerBold, System.Drawing.Brushes.Black, 85, y, stringFormatenglish);
                    e.Graphics.DrawString("Substract", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 80, y, stringFormatenglish);
                    y += 20;
                }
                // When there is VAT, the net sum billsum − Total_VAT, rounded to 2 places, is
                // printed first, then the VAT amount. billsum is treated as VAT-inclusive.
                if (orderForPrinting.Total_VAT.ToString() != "0")
                {
                    e.Graphics.DrawString("اجمالى", printFontS, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                    e.Graphics.DrawString(Math.Round(orderForPrinting.billsum - orderForPrinting.Total_VAT, 2).ToString(), printFontSmallerBold, System.Drawing.Brushes.Black, 85, y, stringFormatenglish);
                    e.Graphics.DrawString("Sum", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 80, y, stringFormatenglish);
                    y += 20;

                    string ARABICVATSTRING = "قيمة مضافة";
                    string EnglishVATSTRING = "VAT";

                    // InResturant only changes the printed label to show 15 %. The amount still
                    // comes from Total_VAT and is not recomputed.
                    if (ProgramVersion.InResturant)
                    {
                        ARABICVATSTRING = "قيمة مضافة 15 %";
                        EnglishVATSTRING = "VAT 15%";
                    }

                    e.Graphics.DrawString(ARABICVATSTRING, printFontS, System.Drawing.Brushes.Black, 250, y, stringFormat);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                    e.Graphics.DrawString(orderForPrinting.Total_VAT.ToString("0.00"), printFontSmallerBold, System.Drawing.Brushes.Black, 85, y, stringFormatenglish);
                    e.Graphics.DrawString(EnglishVATSTRING, printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 80, y, stringFormatenglish);
                    y += 20;

                }
                // The short rule above the amount due is drawn when any of discount, added,
                // service cost or VAT is non-zero, which separates the breakdown from the final
                // figure.
                if (!(orderForPrinting.substracted == 0 && orderForPrinting.added == 0 && orderForPrinting.servicecost == 0) || !(orderForPrinting.Total_VAT == 0))
                {
                    y += 2;
                    e.Graphics.DrawLine(blackPen, 1, y, 100, y);
                    y += 2;
                }
                e.Graphics.DrawString("المطلوب", printFontSmallerBold, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                // billsum is the amount due, printed in the largest amount font with two decimals.
                e.Graphics.DrawString(orderForPrinting.billsum.ToString("0.00"), printFontMedBold2, System.Drawing.Brushes.Black, 85, y, stringFormatenglish);
                e.Graphics.DrawString("Requested", printFontSmallerBold, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 80, y, stringFormatenglish);
                y += 20;

                // A settled note prints for delivery modes when the order is marked paid.
                if (orderForPrinting.paid && (txtprintMode == 7 || txtprintMode == 2))
                {
                    e.Graphics.DrawString("== الحساب خالص ==", printFontSmallerBold, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                    y += 20;
                }
                // Paid and change print only for modes 1 and 6, and only when Total_paid_print is
                // set. change_print is read without its own null test.
                if (orderForPrinting.Total_paid_print != null)
                    if (txtprintMode == 1 || txtprintMode == 6)
                    {
                        e.Graphics.DrawString("مدفوع", printFontS, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                        e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                        e.Graphics.DrawString(orderForPrinting.Total_paid_print.ToString(), printFontS, System.Drawing.Brushes.Black, 65, y, stringFormatenglish);
                        e.Graphics.DrawString("Paid", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 60, y, stringFormatenglish);
                        y += 20;
                        e.Graphics.DrawString("باقى", printFontS, System.Drawing.Brushes.Black, 160, y, stringFormatenglish);
                        e.Graphics.DrawString(":", printFontS, System.Drawing.Brushes.Black, 155, y, stringFormatenglish);
                        e.Graphics.DrawString(orderForPrinting.change_print.ToString(), printFontS, System.Drawing.Brushes.Black, 65, y, stringFormatenglish);
                        e.Graphics.DrawString("Change", printFontS, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                        e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 60, y, stringFormatenglish);
                        y += 20;
                    }
            }
            else y += 20;

            // Notes are skipped in mode 7 even when present. Both the empty and the null case are
            // tested before Length is read.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null && txtprintMode != 7)
            {
                y += 2;
                e.Graphics.DrawLine(blackPen, 1, y, 285, y);
                y += 2;
                e.Graphics.DrawString("ملاحظات/Notes", printFontSmallerBold, System.Drawing.Brushes.Black, 175, y, stringFormat);
                y += 16;
                y += 2;
                e.Graphics.DrawLine(blackPen, 120, y, 180, y);
                y += 2;
                // The notes estimate uses 40 characters per row plus the newline count, at 17
                // units a row. 90 characters in one line gives round(2.25) = 2, plus 1, so 3 rows
                // and 51 units.
                double RowsNo = Math.Round(orderForPrinting.check_notes.Length / 40.0, 0);
                RowsNo += orderForPrinting.check_notes.Split('\n').Length; //+for new line count
                if (RowsNo < 1) RowsNo = 1;
                RowsNo = RowsNo * 17;
                RectangleF drawRect = new RectangleF(0, y, 285, (int)RowsNo);
                e.Graphics.DrawString(orderForPrinting.check_notes, printFontSmallerBold, System.Drawing.Brushes.Black, drawRect, stringFormat);
                y += (int)RowsNo;
                y += 2;
                e.Graphics.DrawLine(blackPen, 1, y, 285, y);
                y += 2;
            }

            //delivery professional
            string empname = "";
            // Mode 7 names the delivery employee from DeliverierID. The row prints even when the
            // lookup returns an empty name.
            if (txtprintMode == 7)
            {
                employees em1 = new employees();
                empname = em1.GetEmployee(orderForPrinting.DeliverierID).empname;
                e.Graphics.DrawString("طيار ديلفرى", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 200, y, stringFormat);
                e.Graphics.DrawString(empname, printFontSmallerBold, System.Drawing.Brushes.Black, 190, y, stringFormat);
                y += 22;
            }
            //meter name
            if (txtprintMode == 4 && orderForPrinting.MiterId != 0)
            {
                employees em2 = new employees();
                empname = em2.GetEmployee(orderForPrinting.MiterId).empname;
                e.Graphics.DrawString("ميتر", printFontS, System.Drawing.Brushes.Black, 280, y, stringFormat);
                e.Graphics.DrawString(":", printFontSmallerBold, System.Drawing.Brushes.Black, 200, y, stringFormat);
                e.Graphics.DrawString(empname, printFontSmallerBold, System.Drawing.Brushes.Black, 190, y, stringFormat);
                y += 22;
            }

            // serial no
            if (GeneralSetting.Settings.printSheekSerial)
            {
                e.Graphics.DrawString("مسلسل : " + orderForPrinting.orderid.ToString(), printFont, System.Drawing.Brushes.Black, 280, y, stringFormat);
                e.Graphics.DrawString("Serial : ", printFont, System.Drawing.Brushes.Black, 5, y, stringFormatenglish);
                y += 12;
            }
            else
            {
                e.Graphics.DrawString(orderForPrinting.OrderGuid, printFont, System.Drawing.Brushes.Black, 260, y, stringFormat);
                y += 12;
            }

            //print sheek footer
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                // The footer lines are drawn with a thinner 1-unit pen. blackPen keeps this value
                // for the rest of the method.
                blackPen = new Pen(System.Drawing.Color.Black, 1);
                y += 2;
                e.Graphics.DrawLine(blackPen, 1, y, 285, y);
                y += 2;
                // Integer division drops the remainder before the value becomes float. A
                // 95-character footer with one newline gives 95/40 = 2, plus 2 lines, so 4 rows
                // and 80 units.
                float RowsNo = GeneralSetting.Settings.sheekFooter.ToString().Length / 40;
                RowsNo += GeneralSetting.Settings.sheekFooter.Split('\n').Length; //+for new line count
                if (RowsNo < 1) RowsNo = 1;
                RowsNo = RowsNo * 20;
                //print sheek footer
                RectangleF drawRectFoot = new RectangleF(0, y, 285, RowsNo);
                // Centring changes the shared stringFormat. Nothing after this uses it, but any
                // Arabic text added below would also be centred.
                stringFormat.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, printFontSmallBold, System.Drawing.Brushes.Black, drawRectFoot, stringFormat);
                y += (int)RowsNo;
                y += 4;
                e.Graphics.DrawLine(blackPen, 1, y, 285, y);
                y += 2;
            }

            // The QR payload combines the English company name from settings, the tax record
            // loaded earlier, the current time, and the order's billsum and Total_VAT. It is drawn
            // 130 units square, starting at x = 53.
            if (GeneralSetting.Settings.printSheekQR)
            {
                QR QREntry = new QR();
                QREntry.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                QREntry.VATReg = v4.taxRecord;
                QREntry.DateTimeStr = DateTime.Now;
                QREntry.TotalAmt = orderForPrinting.billsum;
                QREntry.VatAmt = orderForPrinting.Total_VAT;
                System.Drawing.Bitmap qrCodeImage = QR_Code.GenerateQR(QREntry);
                RectangleF dR = new RectangleF(53, y, 130, 130);
                e.Graphics.DrawImage(qrCodeImage, dR);
                y += 130;
            }
        }
    }
}
