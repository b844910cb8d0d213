/*
 * Renders printed slips by drawing text at fixed page coordinates, each drawing step moving a
 * running vertical position, prntYPos, further down the page. The first handler prints a kitchen
 * slip: a heading chosen by txtprintMode, the order number, table details for mode 4, the item
 * rows from ditems, notes, the waiter, a timestamp and the cashier. The second prints a ticket
 * with an optional logo, a large order number and a footer taken from the settings.
 * print_DeliveryEsal stores the order in orderForPrinting and then calls Print on one of two print
 * objects. The delivery handler reads that field and prints the customer, the address, the amounts
 * and the driver. All three handlers read form state, so those fields must be set before printing
 * starts.
 */
using System;
using System.IO;
using System.Drawing;

namespace Sales_Stocks
{
    public partial class cashier_print:System.Windows.Forms.Form
    {
        private void printdepartsbons_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Right-to-left layout makes each x coordinate the right edge where the text starts.
            // That is why labels sit at larger x values than the values and colons beside them,
            // and why 285 serves as the right margin.
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat(0, 1);
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            // Asks for national digit shapes when numbers such as the order number and amounts are
            // drawn.
            stringFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            // Font sizes are in millimetres, so text size does not depend on the printer's
            // resolution; regular and bold come in matching pairs from 4 to 7 mm.
            Font pFont = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFontBold = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont2 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont2Bold = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont3 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont3Bold = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont4 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont4Bold = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);


            // The heading depends on txtprintMode: 1 is take-away, 2 is delivery, 3, 4 and 6 share
            // the dine-in text, and 5 is hospitality. Any other value leaves the heading empty, so
            // only the asterisks print.
            string modenm = "";

            if (txtprintMode == 1)
            {
                modenm = "اوردر تيك أوى";

                // For mode 1 the InResturant check runs after this one, so when both flags are set
                // the InResturant text wins over the Order_Type entry.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    modenm = orders.Order_Type[1];

                if (Versions.ProgramVersion.InResturant)
                    modenm = "طلب سفرى";
            }
            else
                if (txtprintMode == 2)
                { modenm = "اوردر ديلفرى"; }
                else
                    if (txtprintMode == 3 || txtprintMode == 6)
                    {
                        modenm = "اوردر صالة";

                        if (Versions.ProgramVersion.InResturant)
                            modenm = "طلب محلى";
                    }
                    else
                        if (txtprintMode == 4)
                        {
                            modenm = "اوردر صالة";

                            if (Versions.ProgramVersion.InResturant)
                                modenm = "طلب محلى";
                        }
                        else
                            if (txtprintMode == 5)
                            { modenm = "اوردر ضيافة"; }

            // The y position starts near the top edge, and each header row below moves it down by
            // 24.
            int prntYPos = 2;

            e.Graphics.DrawString("******طلب تنفيذ اوردر ******", pFont2, Brushes.Black, 275, prntYPos, stringFormat);
            prntYPos += 24;
            e.Graphics.DrawString("*****" + modenm + "*****", pFont2, Brushes.Black, 250, prntYPos, stringFormat);
            prntYPos += 24;
            // ktchnNme is printed as given, in bold, under the mode heading.
            e.Graphics.DrawString(ktchnNme, pFont2Bold, Brushes.Black, 250, prntYPos, stringFormat);
            prntYPos += 24;
            // The value is drawn at 140, the colon at 150 and the label at 250. Because of the
            // right-to-left layout, each piece ends to the left of its x value, so the row reads
            // label, colon, value.
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), pFont2Bold, Brushes.Black, 140, prntYPos, stringFormat);
            e.Graphics.DrawString(":", pFont2, Brushes.Black, 150, prntYPos, stringFormat);
            e.Graphics.DrawString("رقم الاوردر", pFont2, Brushes.Black, 250, prntYPos, stringFormat);

            prntYPos += 24;


            // Only mode 4 looks up the order's table. The section row is added only when
            // restruant_tables_sections is on, and each row moves the position down by 22 before
            // it is drawn.
            if (txtprintMode == 4)
            {
                tables tablos = new tables();
                table tableo = tablos.GetTable(orderForPrinting.tableno);

                if (Sale_Stock.restruant_tables_sections)
                {

                    sections secs = new sections();
                    prntYPos += 22;

                    // The section is found through the table's sectionid, so the table lookup has
                    // to succeed first.
                    e.Graphics.DrawString(secs.GetSection(tableo.sectionid).sectionname.ToString(), pFontBold, Brushes.Black, 190, prntYPos, stringFormat);
                    e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
                    e.Graphics.DrawString("القسـم", pFont, Brushes.Black, 270, prntYPos, stringFormat);
                }

                prntYPos += 22;

                e.Graphics.DrawString(tableo.tablename.ToString(), pFontBold, Brushes.Black, 190, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
                e.Graphics.DrawString("الطاولة", pFont, Brushes.Black, 270, prntYPos, stringFormat);
            }


            // Column headers: the item name ends at 280, the quantity at 100 and the unit at 50.
            // The item rows below use matching x positions.
            prntYPos += 20;
            e.Graphics.DrawString("==============================================", pFontBold, Brushes.Black, 285, prntYPos, stringFormat);
            prntYPos += 18;
            e.Graphics.DrawString("الـصــنـــف", pFont, Brushes.Black, 280, prntYPos, stringFormat);
            e.Graphics.DrawString("الكمية", pFont, Brushes.Black, 100, prntYPos, stringFormat);
            e.Graphics.DrawString("الوحدة", pFont, Brushes.Black, 50, prntYPos, stringFormat);
            prntYPos += 20;
            e.Graphics.DrawString("---------------------------------------------", pFontBold, Brushes.Black, 285, prntYPos, stringFormat);
            prntYPos += 20;

            // Each row of ditems uses column 0 for the name, column 1 for the quantity and column
            // 2 for the unit, and the loop walks the first dimension.
            for (int i = 0; i < ditems.GetLength(0); i++)
            {

                // Row height is about one 22-unit line per 13 characters of name, with a minimum
                // of one line. A 30-character name gives round(2.31) = 2, so 44 units; a
                // 5-character name rounds to 0, is raised to 1 and gives 22.
                Double linesCount = Math.Round(ditems[i, 0].ToString().Length / 13.0,0);
                if (linesCount < 1) linesCount = 1;
                linesCount *= 22;


                // The rectangle runs from x 95 to 285, so long names wrap inside the item column
                // and do not reach the quantity drawn at 95.
                RectangleF df = new RectangleF(95, prntYPos, 190, (int)(linesCount));
                e.Graphics.DrawString(ditems[i, 0].ToString(), pFontBold, Brushes.Black, df, stringFormat);
                e.Graphics.DrawString(ditems[i, 1].ToString(), pFontBold, Brushes.Black, 95, prntYPos, stringFormat);
                e.Graphics.DrawString(ditems[i, 2].ToString(), pFont2Bold, Brushes.Black, 45, prntYPos, stringFormat);
                // The next row starts below the computed height, so a wrapped name pushes every
                // later row down.
                prntYPos += (int)(linesCount);
            }

            e.Graphics.DrawString("==============================================", pFontBold, Brushes.Black, 285, prntYPos, stringFormat);
            // The notes block appears only for non-empty notes. The != comparisons are safe on a
            // null string, so a null value just skips the block.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null)
            {
                prntYPos += 24;
                e.Graphics.DrawString("ملاحظات", pFontBold, Brushes.Black, 175, prntYPos, stringFormat);
                prntYPos += 18;
                e.Graphics.DrawString("---------------------------------------------", pFontBold, Brushes.Black, 285, prntYPos, stringFormat);
                prntYPos += 24;
                // Height is one line per 30 characters plus one for each newline-separated piece,
                // times 20. A 45-character note with one newline gives round(1.5) = 2 plus 2,
                // which is 4 lines or 80 units. Math.Round rounds halves to the even number.
                Double linesCount = Math.Round(orderForPrinting.check_notes.Length / 30.0, 0);
                linesCount += orderForPrinting.check_notes.Split('\n').Length;
                if (linesCount < 1) linesCount = 1;
                linesCount *= 20;
                RectangleF df = new RectangleF(0, prntYPos, 285, (int)(linesCount));
                e.Graphics.DrawString(orderForPrinting.check_notes, pFontBold, Brushes.Black, df, stringFormat);
                prntYPos += (int)(linesCount);
                e.Graphics.DrawString("---------------------------------------------", pFontBold, Brushes.Black, 285, prntYPos, stringFormat);
            }

            // The waiter row is printed only for mode 4 and only when MiterId is non-zero; the
            // name comes from the employee lookup.
            if (txtprintMode == 4)
            {
                if (orderForPrinting.MiterId != 0)
                {
                    prntYPos += 22;
                    employees emps = new employees();
                    string miterName = emps.GetEmployee(orderForPrinting.MiterId).empname;

                    e.Graphics.DrawString("ميتر", pFont, Brushes.Black, 280, prntYPos, stringFormat);
                    e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
                    e.Graphics.DrawString(miterName, pFontBold, Brushes.Black, 190, prntYPos, stringFormat);
                }
            }

            // A timestamp of the moment of printing follows the body, at the right margin.
            prntYPos += 24;

         
                e.Graphics.DrawString(DateTime.Now.ToString(), pFont, Brushes.Black, 285, prntYPos, stringFormat);
           
            prntYPos += 20;

            // The cashier's login name is looked up through users.EmpId, not through any field of
            // the order.
            users usrs = new users();
            e.Graphics.DrawString("كاشير  : " + usrs.GetUser(users.EmpId).loginname.ToString(), pFont, Brushes.Black, 285, prntYPos, stringFormat);
        }


        private void Order_ticket_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The same right-to-left format as the kitchen slip. Its alignment is changed and then
            // restored around the large order number further down.
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat(0, 1);
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            // Left text alignment
            System.Drawing.StringFormat stringFormatLeft = new System.Drawing.StringFormat(0, 1);
            stringFormatLeft.Alignment = System.Drawing.StringAlignment.Near;
            stringFormatLeft.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormatLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);


            Font pFont = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFontSmall = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFontBold = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont2 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont2Bold = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont3 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont3Bold = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont4 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFontBig = new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Millimeter);

            // This ticket always uses the take-away heading text, or the InResturant variant;
            // txtprintMode is not read here.
            string modenm;

           modenm = "اوردر تيك أوى";

            if (Versions.ProgramVersion.InResturant)
                modenm = "طلب سفرى";

            int prntYPos = 3;


            // The body runs at most once. break ends it after the logo is drawn, and when there is
            // no logo image the position stays at 3.
            for (int i = 0; i < 1; i++)
            {

                byte[] im = GeneralSetting.LOGO_image;
                if (im != null && im.Length != 0)
                {
                    // The stream wraps the same array, so Write copies the bytes over themselves.
                    // Write leaves the position at the end, so setting it back to 0 is needed for
                    // Image.FromStream to read from the start.
                    System.IO.MemoryStream m = new System.IO.MemoryStream(im, true);
                    m.Write(im, 0, im.Length);
                    m.Position = 0;
                    Image logo_at_resturant = Image.FromStream(m, true);
                    // Besides printing, this replaces the form's BackgroundImage with the logo.
                    this.BackgroundImage = logo_at_resturant;
                    // The logo is drawn 165 by 120 at x 60, and the position then moves down 130,
                    // leaving a 10-unit gap below it.
                    e.Graphics.DrawImage(logo_at_resturant, 60, prntYPos, 165, 120);
                    prntYPos += 130;
                    break;
                }

            }


            e.Graphics.DrawString("------" + modenm + "------", pFont2, Brushes.Black, 240, prntYPos, stringFormat);
            prntYPos += 24;
            Pen p = Pens.Black;
            // A full-width rule from x 285 to x 0 separates the heading from the number.
            e.Graphics.DrawLine(p, 285, prntYPos, 0, prntYPos);
            prntYPos += 5;
            // The 77-unit box spans the full 285 width. Center alignment on both axes places the
            // order number in the middle of the box.
            RectangleF df = new RectangleF(0, prntYPos, 285, 77);
            stringFormat.Alignment = System.Drawing.StringAlignment.Center;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), pFontBig, Brushes.Black, df, stringFormat);
            prntYPos += 77;
            // Alignment goes back to Near because the footer and timestamp below expect text to
            // start at their x coordinate.
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;

       
            // The footer block is skipped when the sheekFooter setting is empty.
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                e.Graphics.DrawLine(p, 285, prntYPos, 0, prntYPos);
                prntYPos += 5;
                // Length / 20 is integer division before it is stored in the float. A 50-character
                // footer with no newline gives 2 + 1 = 3 lines, times 32, which is 96 units.
                float lncount = GeneralSetting.Settings.sheekFooter.ToString().Length / 20;
                lncount += GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (lncount < 1) lncount = 1;
                lncount *= 32;
                // The 245-unit width keeps the wrapped footer text within x 0 to 245.
                RectangleF df2 = new RectangleF(0, prntYPos, 245, (int)(lncount));
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, pFont3Bold, Brushes.Black, df2, stringFormat);
                prntYPos += (int)(lncount);

            }

            // A closing rule and a smaller timestamp finish the ticket.
            e.Graphics.DrawLine(p, 285, prntYPos, 0, prntYPos);
            prntYPos += 5;

            e.Graphics.DrawString(DateTime.Now.ToString(), pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
            prntYPos += 16;
        }

        /// <summary>
        /// The order is stored first because the print handler reads orderForPrinting, not an
        /// argument. A sheekDesginID above 0 selects printDeliveryEsal2; otherwise
        /// printDeliveryEsal is used. The method returns true whatever the print does.
        /// </summary>
        public bool print_DeliveryEsal(order orderforp)
        {
            orderForPrinting = orderforp;
            
            if (GeneralSetting.Settings.sheekDesginID > 0)
                printDeliveryEsal2.Print();
            else 
                printDeliveryEsal.Print();

            return true;
        }

        private void printDeliveryEsal_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The same right-to-left format as the other slips, so each x value is where the text
            // starts on its right side.
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat(0, 1);
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            // Left text alignment
            System.Drawing.StringFormat stringFormatLeft = new System.Drawing.StringFormat(0, 1);
            stringFormatLeft.Alignment = System.Drawing.StringAlignment.Near;
            stringFormatLeft.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormatLeft.SetDigitSubstitution(1, StringDigitSubstitute.National);


            Font pFont = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFontSmall = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFontBold = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont2 = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont2Bold = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont3 = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont3Bold = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font pFont4 = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font pFont4Bold = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

            int prntYPos = 3;
            string AdrsArea = "";

            // The local variable orders holds the delivery customer record fetched by
            // DeliveryCustID, not a list of orders.
            Delivry_Customer orders;
            orders = default(Delivry_Customer);
            Delivry_Customers delvcss = new Delivry_Customers();

            orders = delvcss.GetCustomer(orderForPrinting.DeliveryCustID);

            int addrsid = orderForPrinting.DeliveryAddressID;
            // This picks the stored address whose addresscode matches the order. If several match,
            // the last one wins; if none match, orders.address keeps whatever GetCustomer
            // returned.
            foreach (Delivery_Address add in orders.ALL_address)
            {
                if (add.addresscode == addrsid)
                {
                    orders.address = add;
                }
            }


       deliveryareas ars = new deliveryareas();
        // The area name comes from the selected address's areacode, so the address has to be
        // chosen before this lookup.
        AdrsArea = ars.GetArea(orders.address.areacode).areaname.ToString();

        prntYPos += 10;
        // Date and time share one row: the date label at 265 with its value at 220, and the time
        // label at 115 with its value at 75.
        e.Graphics.DrawString("تاريخ", pFontSmall, Brushes.Black, 265, prntYPos, stringFormat);
        e.Graphics.DrawString(":", pFontSmall, Brushes.Black, 230, prntYPos, stringFormat);
        e.Graphics.DrawString(DateTime.Now.ToShortDateString(), pFontSmall, Brushes.Black, 220, prntYPos, stringFormat);
            
       
        e.Graphics.DrawString("وقت", pFontSmall, Brushes.Black, 115, prntYPos, stringFormat);
        e.Graphics.DrawString(":", pFontSmall, Brushes.Black, 85, prntYPos, stringFormat);
        e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), pFontSmall, Brushes.Black, 75, prntYPos, stringFormat);
        
        prntYPos += 20;
        // Order number and customer name follow, each with its label at the right margin.
        e.Graphics.DrawString(orderForPrinting.Processno.ToString(), pFontBold, Brushes.Black, 180, prntYPos, stringFormat);
        e.Graphics.DrawString(":", pFontSmall, Brushes.Black, 200, prntYPos, stringFormat);
        e.Graphics.DrawString("رقم الاوردر", pFontSmall, Brushes.Black, 270, prntYPos, stringFormat);
        prntYPos += 26;
        e.Graphics.DrawString("العميل", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
        e.Graphics.DrawString(":", pFontBold, Brushes.Black, 230, prntYPos, stringFormat);

        e.Graphics.DrawString(orders.custname.ToString(), pFontBold, Brushes.Black, 220, prntYPos, stringFormat);
        prntYPos += 18;
        e.Graphics.DrawString("ت", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
        e.Graphics.DrawString(":", pFontBold, Brushes.Black, 260, prntYPos, stringFormat);
        
        // tel1 always goes at 250. The second slot at 125 shows tel2 when it is non-empty,
        // otherwise tel3.
        e.Graphics.DrawString(orders.tel1.ToString(), pFontBold, Brushes.Black, 250, prntYPos, stringFormat);
            
        if (orders.tel2.ToString()!="")
            e.Graphics.DrawString(orders.tel2.ToString(), pFontBold, Brushes.Black, 125, prntYPos, stringFormat);
        else if(orders.tel3.ToString()!="")
        {
            e.Graphics.DrawString(orders.tel3.ToString(), pFontBold, Brushes.Black, 125, prntYPos, stringFormat);
        }

        // When both tel2 and tel3 are filled, tel3 gets an extra row at 250. With tel2 empty and
        // tel3 filled, tel3 stays in the 125 slot on the same row and no extra row is added.
        if (orders.tel2.ToString() != "" && orders.tel3.ToString() != "")
        {
            prntYPos += 18;
            e.Graphics.DrawString(orders.tel3.ToString(), pFontBold, Brushes.Black, 250, prntYPos, stringFormat);

        }




            // The area text wraps in a 220-wide box, left of the label column at 230 to 280.
            if (AdrsArea != "")
            {
                prntYPos += 18;
                e.Graphics.DrawString("منطقة ", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 230, prntYPos, stringFormat);
                // The position moves by the computed height minus 16, and the unconditional 18
                // below adds to it. A 10-character area rounds 0.5 to 0, adds one line for 20
                // units, and the total move is 4 + 18 = 22.
                Double linesCount = Math.Round(AdrsArea.Length / 20.0, 0);
                linesCount += AdrsArea.Split('\n').Length;
                if (linesCount < 1) linesCount = 1;
                linesCount *= 20;
                RectangleF df = new RectangleF(0, prntYPos, 220, (int)(linesCount));
                e.Graphics.DrawString(AdrsArea, pFontBold, Brushes.Black, df, stringFormat);
                prntYPos += (int)(linesCount)-16;
            }

            prntYPos += 18;
            // The street address uses the same rule of 20 characters per line plus its newlines,
            // and the next field starts below its full height.
            if (orders.address.address.ToString() != "")
            {
                e.Graphics.DrawString("عنوان", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 230, prntYPos, stringFormat);
                Double linesCount = Math.Round(orders.address.address.Length / 20.0, 0);
                linesCount += orders.address.address.Split('\n').Length;
                if (linesCount < 1) linesCount = 1;
                linesCount *= 20;

                RectangleF df = new RectangleF(0, prntYPos, 220, (int)(linesCount));
                e.Graphics.DrawString(orders.address.address.ToString(), pFontBold, Brushes.Black, df, stringFormat);
                prntYPos += (int)(linesCount);
            } 

          

            // Building, floor and flat rows print only when non-empty. They move down by 18, by 16
            // and by the wrapped height respectively.
            if (orders.address.build_no.ToString() != "")
            {
                e.Graphics.DrawString("مبنى", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 230, prntYPos, stringFormat);
                e.Graphics.DrawString(orders.address.build_no.ToString(), pFontBold, Brushes.Black, 220, prntYPos, stringFormat);
                prntYPos += 18;
            }

            if (orders.address.floor.ToString() != "")
            {
                e.Graphics.DrawString("دور ", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 230, prntYPos, stringFormat);
                e.Graphics.DrawString(orders.address.floor.ToString(), pFontBold, Brushes.Black, 220, prntYPos, stringFormat);
                prntYPos += 16;
            }

            if (orders.address.flatno.ToString() != "")
            {
                e.Graphics.DrawString("شقة", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 230, prntYPos, stringFormat);
                // The flat field can be long text, so it wraps in the same 220-wide box as the
                // address.
                Double linesCount = Math.Round(orders.address.flatno.Length / 20.0, 0);
                linesCount += orders.address.flatno.Split('\n').Length;
                if (linesCount < 1) linesCount = 1;
                linesCount *= 20;
                RectangleF df = new RectangleF(0, prntYPos, 220, (int)(linesCount));
                e.Graphics.DrawString(orders.address.flatno.ToString(), pFontBold, Brushes.Black, df, stringFormat);
                prntYPos += (int)(linesCount);
            }


            e.Graphics.DrawString("===========================================================", pFontSmall, Brushes.Black, 285, prntYPos, stringFormat);

            // The value row is skipped only when substracted, added and servicecost are all zero.
            if (!(orderForPrinting.substracted == 0 && orderForPrinting.added == 0) || orderForPrinting.servicecost != 0)
            {
                prntYPos += 18;

                // The value is the total with the adjustments removed: billsum − servicecost −
                // added + substracted. For billsum 120, servicecost 15, added 5 and substracted 0,
                // it prints 100.
                string sumamPriceX = (orderForPrinting.billsum - orderForPrinting.servicecost - orderForPrinting.added + orderForPrinting.substracted).ToString();

                e.Graphics.DrawString ("القيمة", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
                e.Graphics.DrawString(sumamPriceX, pFontBold, Brushes.Black, 180, prntYPos, stringFormat);
            }
            prntYPos += 20;

            // The delivery cost row is always printed, even when servicecost is zero.
            e.Graphics.DrawString("ديلفرى", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
            e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
            e.Graphics.DrawString(orderForPrinting.servicecost.ToString(), pFontBold, Brushes.Black, 180, prntYPos, stringFormat);

            // The service and discount rows compare the value as text, so they are skipped only
            // when the value prints exactly as "0".
            if (orderForPrinting.added.ToString() != "0")
            {
                prntYPos += 20;
                e.Graphics.DrawString("خدمة", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
                e.Graphics.DrawString(orderForPrinting.added.ToString(), pFontBold, Brushes.Black, 180, prntYPos, stringFormat);
            }

            if (orderForPrinting.substracted.ToString() != "0")
            {
                prntYPos += 20;
                e.Graphics.DrawString("خصم", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
                e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
                e.Graphics.DrawString(orderForPrinting.substracted.ToString(), pFontBold, Brushes.Black, 180, prntYPos, stringFormat);
            }

            prntYPos += 20;
            e.Graphics.DrawString("----------------------------------------------------------------", pFontSmall, Brushes.Black, 285, prntYPos, stringFormat);

            prntYPos += 20;
            // The total printed is billsum itself, which already includes the delivery cost, the
            // service and the discount shown above.
            e.Graphics.DrawString("الاجمالى", pFont2, Brushes.Black, 280, prntYPos, stringFormat);
            e.Graphics.DrawString(":", pFont2Bold, Brushes.Black, 200, prntYPos, stringFormat);
            e.Graphics.DrawString(orderForPrinting.billsum.ToString(), pFont2Bold, Brushes.Black, 180, prntYPos, stringFormat);

            prntYPos += 22;

            // A paid-in-full line is added only for paid orders, and it moves the rows below it
            // down by 20.
            if (orderForPrinting.paid)
            {
                e.Graphics.DrawString("== الحساب خالص ==", pFontBold, Brushes.Black, 180, prntYPos, stringFormat);
                prntYPos += 20;
            }

            string deliveryName = "";
            employees emplyA = new employees();
            // The driver's name comes from the employee record for DeliverierID.
            deliveryName = emplyA.GetEmployee(orderForPrinting.DeliverierID).empname;
            e.Graphics.DrawString("طيار ديلفرى", pFontSmall, Brushes.Black, 280, prntYPos, stringFormat);
            e.Graphics.DrawString(":", pFontBold, Brushes.Black, 200, prntYPos, stringFormat);
            e.Graphics.DrawString(deliveryName, pFontBold, Brushes.Black, 190, prntYPos, stringFormat);
            prntYPos += 22;

        }

    }

}
