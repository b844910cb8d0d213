/*
 * Draws one order receipt onto a print page, top to bottom, with a running vertical cursor Y that
 * each block moves down after it draws. The handler reads form state that must be set before
 * printing starts: txtprintMode, controlSheek, orderForPrinting and itemsForPrinting. It also
 * reads global settings and looks up company, user, table, customer, area, bank and employee
 * records. The mode value picks the heading, whether the table or delivery-address blocks appear,
 * whether the totals section is drawn, and which staff line comes near the end. HasMorePages is
 * never set, so each print job produces this single page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace Sales_Stocks
{
    public partial class cashier_print : Form
    {
        /// <summary>
        /// X coordinates count from the left edge of a strip about 285 units wide. Labels anchored
        /// near x 280 sit at the right edge, and amounts anchored near x 2 sit at the left edge.
        /// </summary>
        private void printSheek4_PrintPage(object sender, PrintPageEventArgs e)
        {

            // This is the right-to-left format. With a point origin and Near alignment, text runs
            // leftward from the given x. National digit substitution is applied for the language
            // id passed.
            StringFormat Right12 = new StringFormat(StringFormatFlags.DirectionRightToLeft, 1);
            Right12.Alignment = StringAlignment.Near;
            Right12.LineAlignment = StringAlignment.Near;
            Right12.SetDigitSubstitution(1, StringDigitSubstitute.National);

            // This left-to-right format is used for the amount column. Its alignment is Near, so
            // text starts at the given x and runs rightward.
            StringFormat centerAlingn = new StringFormat(0, 1);
            centerAlingn.Alignment = StringAlignment.Near;
            centerAlingn.LineAlignment = StringAlignment.Near;
            centerAlingn.SetDigitSubstitution(1, StringDigitSubstitute.National);
            // Font sizes are given in millimetres, so glyph height does not depend on the page
            // unit used by the coordinates. Several fonts share the same size and style.
            Font fontA = new Font("Sakkal Majalla", 3, FontStyle.Regular, GraphicsUnit.Millimeter);


            Font fontB = new Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontC = new Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontD = new Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font fontE = new Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontF = new Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fontG = new Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font fontH = new Font("Sakkal Majalla", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontZ = new Font("Sakkal Majalla", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fontj = new Font("Sakkal Majalla", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontK = new Font("Sakkal Majalla", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

            // The heading depends on the mode. Mode 1 uses order type index 1, or the bare type
            // without the prefix when MarketCashInsteadOfCashier is set. Modes 2 and 7 use the
            // delivery heading, and modes 3, 4 and 6 use order type index 3. Mode 5 has its own
            // fixed heading. Any other mode leaves the heading empty, so only the dashes print.
            string printHead = "";
            if (txtprintMode == 1)
            {
                printHead = "طلب " + orders.Order_Type[1];
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    printHead = orders.Order_Type[1];

            }
            else
                if (txtprintMode == 2 || txtprintMode == 7)
                {
                    printHead = "طلب ديلفرى";
                    if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                        printHead = "فاتورة ديلفرى";
                }
                else
                    if (txtprintMode == 6 || txtprintMode == 3 || txtprintMode == 4)
                    {
                        printHead = "طلب " + orders.Order_Type[3];
                    }
                    else
                        if (txtprintMode == 5)
                            printHead = "طلب ضيافة";
            // When controlSheek is set, a fixed word is put before whichever heading was chosen,
            // even an empty one.
            if (controlSheek)
                printHead = " تحـضير " + printHead;

            // Every block draws at the current Y and then adds its own height. The order of the
            // code is therefore the order on paper, and any new block must also move Y down or it
            // will overlap the next one.
            int Y = 1;

            // The logo is drawn only when the settings hold a non-empty byte array. It goes into a
            // 165 by 120 box at x 60. Y then moves by 30 + 91 = 121, so the next block starts just
            // under the image: from 1 to 122, then 147 after the gap below.
            byte[] bytes = GeneralSetting.LOGO_image;
            if (bytes != null && bytes.Length != 0)
            {
                // Writing the bytes moves the stream position to the end, so it is reset to 0
                // before Image.FromStream reads from the start. The stream is left open, which
                // that method needs for as long as the image is in use. The image also becomes the
                // form's BackgroundImage.
                System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes, true);
                stream.Write(bytes, 0, bytes.Length);
                stream.Position = 0;
                Image image = Image.FromStream(stream, true);
                this.BackgroundImage = image;
                e.Graphics.DrawImage(image, 60, Y, 165, 120);
                Y = Y + 30;
                Y = Y + 91;
            }

            // This 25-unit gap is added whether or not a logo was drawn. Without a logo, the
            // company name starts at Y 26.
            Y = Y + 25;


            // Company details are fetched again on every page. The name prints only if it is
            // non-blank after trimming. The tax record prints whenever it is not exactly empty, so
            // a value of only spaces still takes a 25-unit line.
            setsinfo SIfo = new setsinfo();
            companyinfo cinfo = SIfo.getinfo();
            {
                if (cinfo.companyname.Trim() != "")
                {
                    e.Graphics.DrawString(cinfo.companyname, fontF, Brushes.Black, 200, Y, Right12);
                    Y = Y + 25;
                }
                if (cinfo.taxRecord != "")
                {
                    e.Graphics.DrawString(cinfo.taxRecord, fontE, Brushes.Black, 270, Y, Right12);
                    Y = Y + 25;
                }

                e.Graphics.DrawString("----" + printHead + "----", fontF, Brushes.Black, 240, Y, Right12);
                Y = Y + 24;
                // The date and time come from the clock at the moment of printing, not from the
                // order. Both sit on one row, each with its own label and colon.
                e.Graphics.DrawString("تاريخ", fontB, Brushes.Black, 265, Y, Right12);
                e.Graphics.DrawString(":", fontB, Brushes.Black, 230, Y, Right12);
                e.Graphics.DrawString(System.DateTime.Now.ToShortDateString(), fontB, Brushes.Black, 220, Y, Right12);
                e.Graphics.DrawString("وقت", fontB, Brushes.Black, 115, Y, Right12);
                e.Graphics.DrawString(":", fontB, Brushes.Black, 85, Y, Right12);
                e.Graphics.DrawString(System.DateTime.Now.ToShortTimeString(), fontB, Brushes.Black, 75, Y, Right12);
                Y = Y + 17;
                // The invoice number uses the larger font and sits left of the colon at x 215,
                // with its label at the right edge.
                e.Graphics.DrawString(orderForPrinting.Processno.ToString(), fontE, Brushes.Black, 200, Y, Right12);
                e.Graphics.DrawString(":", fontB, Brushes.Black, 215, Y, Right12);
                e.Graphics.DrawString("رقم الفاتورة", fontB, Brushes.Black, 270, Y, Right12);
                Y = Y + 17;
                // The cashier name is looked up through GetUser using users.EmpId. This row ends
                // the header with a 20-unit advance.
                users users = new users();
                e.Graphics.DrawString("كاشير :  " + users.GetUser(users.EmpId).loginname.ToString(), fontB, Brushes.Black, 115, Y, Right12);
                Y = Y + 20;
            }
            // Modes 3, 4 and 6 add the table block; these are the same modes whose heading uses
            // order type index 3. A section row is added above the table name only when
            // Sale_Stock.restruant_tables_sections is set. Each row advances 22.
            if (txtprintMode == 3 || txtprintMode == 6 || txtprintMode == 4)
            {
                tables tbls = new tables();
                table tb = tbls.GetTable(orderForPrinting.tableno);
                if (Sale_Stock.restruant_tables_sections)
                {
                    sections sction = new sections();
                    e.Graphics.DrawString(sction.GetSection(tb.sectionid).sectionname.ToString(), fontD, Brushes.Black, 190, Y, Right12);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString("القسـم", fontB, Brushes.Black, 270, Y, Right12);
                    Y = Y + 22;
                }

                e.Graphics.DrawString(tb.tablename.ToString(), fontD, Brushes.Black, 190, Y, Right12);
                e.Graphics.DrawString(":", fontD, Brushes.Black, 200, Y, Right12);
                e.Graphics.DrawString("الطاولة", fontB, Brushes.Black, 270, Y, Right12);
                Y = Y + 22;
            }
            // This 2-wide pen draws every rule and box until the footer replaces it with a 1-wide
            // pen.
            Pen thickpen = new Pen(Color.Black, 2);

            // The customer block depends only on a positive DeliveryCustID, not on the mode. The
            // address details inside it still need mode 2 or 7. The reservation-time row is also
            // inside this block, so it appears only for orders with a delivery customer.
            string customerAdd_str = "";
            Delivry_Customer Customer = new Delivry_Customer();
            if (orderForPrinting.DeliveryCustID > 0)
            {
                Y += 2;
                // A full-width rule opens the block. Name and phone rows are each drawn in a 282
                // by 19 box and advance 23, which is the box height plus a 4-unit gap.
                e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
                Delivry_Customers dcs = new Delivry_Customers();
                Customer = dcs.GetCustomer(orderForPrinting.DeliveryCustID);
                Y += 4;
                e.Graphics.DrawRectangle(thickpen, 1, Y, 282, 19);
                e.Graphics.DrawString("العميل", fontB, Brushes.Black, 280, Y, Right12);
                e.Graphics.DrawString(":", fontD, Brushes.Black, 230, Y, Right12);
                e.Graphics.DrawString(Customer.custname.ToString(), fontD, Brushes.Black, 220, Y, Right12);
                Y = Y + 23;
                e.Graphics.DrawRectangle(thickpen, 1, Y, 282, 19);
                e.Graphics.DrawString("ت", fontB, Brushes.Black, 280, Y, Right12);
                e.Graphics.DrawString(":", fontD, Brushes.Black, 260, Y, Right12);
                e.Graphics.DrawString(Customer.tel1.ToString(), fontD, Brushes.Black, 250, Y, Right12);
                // tel1 always prints at the right. The second slot shows tel2, or tel3 when tel2
                // is empty. A third box holding tel3 is added only when both tel2 and tel3 are
                // present. Both branches advance 23, so a customer with one or two numbers uses
                // the same height.
                if (Customer.tel2.ToString() != "")
                    e.Graphics.DrawString(Customer.tel2.ToString(), fontD, Brushes.Black, 125, Y, Right12);
                else if (Customer.tel3.ToString() != "")
                {
                    e.Graphics.DrawString(Customer.tel3.ToString(), fontD, Brushes.Black, 125, Y, Right12);
                }

                if (Customer.tel2.ToString() != "" && Customer.tel3.ToString() != "")
                {
                    Y = Y + 23;
                    e.Graphics.DrawRectangle(thickpen, 1, Y, 282, 19);
                    e.Graphics.DrawString(Customer.tel3.ToString(), fontD, Brushes.Black, 250, Y, Right12);
                }
                else
                    Y = Y + 23;

                // The printed address is the entry whose addresscode matches the order's
                // DeliveryAddressID, and the last match wins if codes repeat. If nothing matches,
                // Customer.address keeps whatever GetCustomer gave it.
                int addCode = orderForPrinting.DeliveryAddressID;
                foreach (Delivery_Address da in Customer.ALL_address)
                {
                    if (da.addresscode == addCode)
                    {
                        Customer.address = da;
                    }
                }

                if (txtprintMode == 7 || txtprintMode == 2)
                {
                    // The area row appears only for a non-zero areacode. Its height is
                    // round(length / 25) plus the number of lines, at least 1, times 18. For
                    // example, a 30-character name with no line break gives round(1.2) = 1, plus
                    // 1, so 2 rows and a 36-unit box.
                    if (Customer.address.areacode != 0)
                    {
                        deliveryareas areas = new deliveryareas();
                        Y = Y + 22;
                        e.Graphics.DrawString("منطقة ", fontB, Brushes.Black, 280, Y, Right12);
                        e.Graphics.DrawString(":", fontD, Brushes.Black, 230, Y, Right12);
                        customerAdd_str = areas.GetArea(Customer.address.areacode).areaname.ToString();

                        // Math.Round uses banker's rounding here, so 12.5 rounds to 12 and 13.5 to
                        // 14. This only shifts the estimate by a row at those midpoints.
                        double rows = (Math.Round(customerAdd_str.Length / 25.0,0));//height
                        rows += customerAdd_str.Split('\n').Length;
                        if (rows < 1) rows = 1;
                        rows = rows * 18;

                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, (int)rows);
                        // The text rectangle is only 220 wide from x 0, so wrapped text stays left
                        // of the label at x 280. Together with the 20 added just below, Y moves by
                        // rows + 4.
                        RectangleF layoutRectangleArea = new RectangleF(0, Y,
                           220, (int)rows);
                        e.Graphics.DrawString(customerAdd_str, fontD, Brushes.Black, layoutRectangleArea, Right12);
                        Y = Y + (int)rows - 16;
                    }
                    // This 20 is added even when no area row was drawn. It separates the phone
                    // rows from the address rows.
                    Y = Y + 20;
                    if (Customer.address.address.ToString() != "")
                    {
                        e.Graphics.DrawString("عنوان", fontB, Brushes.Black, 280, Y, Right12);
                        e.Graphics.DrawString(":", fontD, Brushes.Black, 230, Y, Right12);

                        // The address estimate uses 19 units per row. The box is drawn 4 units
                        // taller than the text rectangle, and Y moves by rows + 8. A 60-character
                        // single-line address gives round(2.4) + 1 = 3 rows, so 57 units.
                        double rows = (Math.Round(Customer.address.address.Length / 25.0, 0));//height
                        rows += Customer.address.address.Split('\n').Length;
                        if (rows < 1) rows = 1;
                        rows = rows * 19;

                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, (int)rows+4);
                        RectangleF layoutRectangleArea1 = new RectangleF(0, Y,
                           220, (int)rows);
                        e.Graphics.DrawString(Customer.address.address.ToString(), fontD, Brushes.Black, layoutRectangleArea1, Right12);
                        Y = Y + (int)rows;
                        Y += 8;
                    }
                    // Building and floor are single-line values in fixed boxes 17 and 18 high.
                    // Each advances 21, so there is a small gap before the next box.
                    if (Customer.address.build_no.ToString() != "")
                    {
                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, 17);
                        e.Graphics.DrawString("مبنى", fontB, Brushes.Black, 280, Y, Right12);
                        e.Graphics.DrawString(":", fontD, Brushes.Black, 230, Y, Right12);
                        e.Graphics.DrawString(Customer.address.build_no.ToString(), fontD, Brushes.Black, 220, Y, Right12);
                        Y = Y + 21;
                    }
                    if (Customer.address.floor.ToString() != "")
                    {
                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, 18);
                        e.Graphics.DrawString("دور ", fontB, Brushes.Black, 280, Y, Right12);
                        e.Graphics.DrawString(":", fontD, Brushes.Black, 230, Y, Right12);
                        e.Graphics.DrawString(Customer.address.floor.ToString(), fontD, Brushes.Black, 220, Y, Right12);
                        Y = Y + 21;
                    }
                    if (Customer.address.flatno.ToString() != "")
                    {
                        e.Graphics.DrawString("شقة", fontB, Brushes.Black, 280, Y, Right12);
                        e.Graphics.DrawString(":", fontD, Brushes.Black, 230, Y, Right12);

                        // The flat number wraps sooner, at 18 characters per row and 17 units per
                        // row. The two Y steps together add rows + 5.
                        double rows = (Math.Round(Customer.address.flatno.Length / 18.0, 0));//height
                        rows += Customer.address.flatno.Split('\n').Length;
                        if (rows < 1) rows = 1;
                        rows = rows * 17;

                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, (int)rows);
                        RectangleF layoutRectangleArea1 = new RectangleF(0, Y,
                           220, (int)rows);
                        e.Graphics.DrawString(Customer.address.flatno.ToString(), fontD, Brushes.Black, layoutRectangleArea1, Right12);
                        Y = Y + (int)rows -16;
                        Y = Y + 21;
                    }
                    if (Customer.address.mark.ToString() != "")
                    {
                        e.Graphics.DrawString("علامة مميزة", fontB, Brushes.Black, 280, Y, Right12);
                        e.Graphics.DrawString(":", fontD, Brushes.Black, 225, Y, Right12);
                        // Unlike the rows above, the mark estimate does not add the line-break
                        // count. A 10-character mark gives round(0.56) = 1 row, 17 units; a
                        // 40-character mark gives round(2.22) = 2 rows, 34 units. The rectangle is
                        // 215 wide because the longer label pushes its colon to x 225.
                        double rows = (Math.Round(Customer.address.mark.Length / 18.0, 0));
                        if (rows < 1) rows = 1;
                        rows = rows * 17;
                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, (int)rows);
                        RectangleF layoutRectangleArea1 = new RectangleF(0, Y,
                           215, (int)rows);
                        e.Graphics.DrawString(Customer.address.mark.ToString(), fontD, Brushes.Black, layoutRectangleArea1, Right12);
                        Y = Y + (int)rows - 16;
                        Y = Y + 21;
                    }
                    if (Customer.address.notes.ToString() != "")
                    {
                        // Notes have no label and use almost the full width, 280, at 20 units per
                        // row. Y moves by rows + 3.
                        double rows = (Math.Round(Customer.address.notes.Length / 25.0, 0));
                        if (rows < 1) rows = 1;
                        rows = rows * 20;
                        e.Graphics.DrawRectangle(thickpen, 1, Y, 282, (int)rows);
                        RectangleF layoutRectangleArea1 = new RectangleF(0, Y, 280, (int)rows);
                        e.Graphics.DrawString(Customer.address.notes.ToString(), fontD, Brushes.Black, layoutRectangleArea1, Right12);
                        Y = Y + (int)rows - 16;
                        Y = Y + 19;
                    }
                }
                // The reservation time prints only when worthdatetime differs from OrderTime. It
                // shows both the date and the time of worthdatetime.
                if (orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    e.Graphics.DrawString("وقت الحجز", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString(orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString(), fontD, Brushes.Black, 190, Y, Right12);
                    Y = Y + 22;

                }
            }
            // The item table header has three columns: the name ends at x 284, the quantity ends
            // at x 85, and the value starts at x 3. Rules are drawn above and below it, with 20
            // units between them for the header text.
            e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
            Y = Y + 5;
            e.Graphics.DrawString("الصنف", fontB, Brushes.Black, 284, Y, Right12);
            e.Graphics.DrawString("كمية", fontB, Brushes.Black, 85, Y, Right12);
            e.Graphics.DrawString("قيمة", fontB, Brushes.Black, 3, Y, centerAlingn);
            Y = Y + 16;
            Y = Y + 2;
            Y = Y + 2;
            e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
            Y = Y + 2;


            for (int i = 0; i < itemsForPrinting.Length; i++)
            {
                // Each item's height is round(name length / 13), at least 1, times 19. A
                // 30-character name gives round(2.31) = 2 rows, 38 units. The name wraps inside a
                // 193-wide rectangle that starts at x 85, so it stays right of the quantity
                // column.
                double rows = (Math.Round(itemsForPrinting[i].item.Length / 13.0, 0));
                if (rows < 1) rows = 1;
                rows = rows * 19;
                RectangleF layoutRectangle = new RectangleF(85, Y, 193, (int)rows);
                e.Graphics.DrawString(itemsForPrinting[i].item.ToString(), fontB, Brushes.Black, layoutRectangle, Right12);
                e.Graphics.DrawString(itemsForPrinting[i].quantity.ToString(), fontB, Brushes.Black, 85, Y, Right12);
                // The quantity and the line value share the first line of the item. The value is
                // quantity times price, rounded to two decimal places.
                e.Graphics.DrawString(Math.Round(itemsForPrinting[i].quantity * itemsForPrinting[i].price,2).ToString(), fontC, Brushes.Black, 2, Y, centerAlingn);
                Y = Y + (int)rows;
                // The per-item VAT line is added only when the setting does not hide it and the
                // item's VAT_Value is positive. It adds 19 to Y.
                if (!GeneralSetting.Settings.HideItemVAT_FromReceipt)
                    if (itemsForPrinting[i].VAT_Value > 0)
                    {
                        e.Graphics.DrawString("VAT   " + Math.Round(itemsForPrinting[i].VAT_Value,2).ToString(), fontC, Brushes.Black, 5, Y, centerAlingn);
                        Y =Y+  19;
                    }
            }


            // After the item rows, a full-width rule closes the table before the totals.
            Y = Y + 2;
            e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
            Y = Y + 2;

            //summaize part from new receipt layout
            if ((txtprintMode == 5) == false)
            {
                // When a discount exists, the amount before adjustments is rebuilt as billsum −
                // servicecost − added − Total_VAT + substracted. For example, billsum 120 with
                // service 10, added 0, VAT 10 and discount 5 gives 105. Y is not moved after this
                // row, so the next left-column row in the delivery modes shares the same line.
                if (orderForPrinting.substracted != 0)
                {
                    Y = Y + 16;
                    e.Graphics.DrawString("الاجمالى", fontD, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString((orderForPrinting.billsum - orderForPrinting.servicecost - orderForPrinting.added - orderForPrinting.Total_VAT + orderForPrinting.substracted).ToString(), fontD, Brushes.Black, 180, Y, Right12);
                }
                // Modes 2 and 7 always print the delivery service row, even when servicecost is
                // zero.
                if (txtprintMode == 7 || txtprintMode == 2)//opposite to all, service for deliivry only
                {
                    e.Graphics.DrawString("خدمة توصيل ", fontB, Brushes.Black, 60, Y, centerAlingn);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 55, Y, centerAlingn);
                    e.Graphics.DrawString(orderForPrinting.servicecost.ToString("0.00"), fontD, Brushes.Black, 5, Y, centerAlingn);
                    Y = Y + 20;
                }
                // The added, discount and VAT rows compare the value's default string with "0". A
                // zero value is hidden, and any other value prints with two decimals.
                if (orderForPrinting.added.ToString() != "0")
                {
                    e.Graphics.DrawString("خدمة", fontB, Brushes.Black, 60, Y, centerAlingn);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 55, Y, centerAlingn);
                    e.Graphics.DrawString(orderForPrinting.added.ToString("0.00"), fontD, Brushes.Black, 5, Y, centerAlingn);
                    Y = Y + 20;
                }
                if (orderForPrinting.substracted.ToString() != "0")
                {
                    e.Graphics.DrawString("خصم", fontB, Brushes.Black, 60, Y, centerAlingn);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 55, Y, centerAlingn);
                    e.Graphics.DrawString(orderForPrinting.substracted.ToString("0.00"), fontD, Brushes.Black, 5, Y, centerAlingn);
                    Y = Y + 20;
                }
                if (orderForPrinting.Total_VAT.ToString() != "0")
                {
                    // With VAT present, the net total billsum − Total_VAT is rounded to two places
                    // and printed, then the VAT amount on the next row.
                    e.Graphics.DrawString("اجمالى", fontB, Brushes.Black, 60, Y, centerAlingn);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 55, Y, centerAlingn);
                    e.Graphics.DrawString(Math.Round(orderForPrinting.billsum - orderForPrinting.Total_VAT,2).ToString(), fontD, Brushes.Black, 5, Y, centerAlingn);
                    Y = Y + 20;
                    e.Graphics.DrawString("القيمة المضافة", fontB, Brushes.Black, 60, Y, centerAlingn);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 55, Y, centerAlingn);
                    e.Graphics.DrawString(orderForPrinting.Total_VAT.ToString("0.00"), fontD, Brushes.Black, 5, Y, centerAlingn);
                    Y = Y + 20;
                }
                //lines of summaize
                if (orderForPrinting.substracted != 0 || orderForPrinting.added != 0 || orderForPrinting.servicecost != 0 || orderForPrinting.Total_VAT != 0)
                {
                    Y += 2;
                    e.Graphics.DrawLine(thickpen, 1, Y, 100, Y);
                    Y += 2;
                }
                // The loyalty block needs the feature to be enabled and a positive CardID. It
                // first prints the gross total, billsum + DiscountForPoints, then the card, the
                // previous balance, and on one shared row the used points and the points discount.
                // It then prints the new points and the current balance, old − used + new; for
                // example 100 − 20 + 5 = 85.
                if (Versions.ProgramVersion.Loyality_Cards && orderForPrinting.CardID > 0)
                {
                    e.Graphics.DrawString("الاجمالى", fontB, Brushes.Black,100, Y, centerAlingn);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 90, Y, centerAlingn);
                    e.Graphics.DrawString((orderForPrinting.billsum +orderForPrinting.DiscountForPoints).ToString(), fontB, Brushes.Black, 2, Y, centerAlingn);
                    Y += 15;

                    e.Graphics.DrawString("نقاط الولاء", fontE, Brushes.Black, 240, Y, Right12);
                    Y = Y + 20;
                    e.Graphics.DrawString("كود الكارت", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString(orderForPrinting.CardID.ToString(), fontB, Brushes.Black, 190, Y, Right12);
                    Y = Y + 20;
                    // The previous balance is read for the delivery customer as it stood before
                    // this order, keyed by orderid. This value is then the base for the
                    // current-balance row.
                    double oldBalance = Loyality_Cards_Processes.getCustPointsBalancePreOrder(orderForPrinting.DeliveryCustID, orderForPrinting.orderid);
                    e.Graphics.DrawString("رصيد سابق", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString(oldBalance.ToString(), fontB, Brushes.Black, 190, Y, Right12);
                    Y = Y + 20;
                    e.Graphics.DrawString("خصم النقاط", fontB, Brushes.Black, 130, Y, Right12);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 70, Y, Right12);
                    e.Graphics.DrawString(orderForPrinting.DiscountForPoints.ToString(), fontD, Brushes.Black, 2, Y, centerAlingn);
                    e.Graphics.DrawString("نقاط مستخدمة", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString(orderForPrinting.usedPoints.ToString(), fontB, Brushes.Black, 190, Y, Right12);
                    Y = Y + 20;
                    e.Graphics.DrawString("نقاط جديدة", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString(orderForPrinting.newPoints.ToString(), fontB, Brushes.Black, 190, Y, Right12);
                    Y = Y + 20;
                    e.Graphics.DrawString("الرصيد الحالى", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontB, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString((oldBalance - orderForPrinting.usedPoints + orderForPrinting.newPoints).ToString(), fontB, Brushes.Black, 190, Y, Right12);
                    Y = Y + 20;
                }
                // Every mode except 5 prints the final billsum with two decimals as the main
                // total.
                e.Graphics.DrawString("الاجمالى", fontD, Brushes.Black, 100, Y, centerAlingn);
                e.Graphics.DrawString(":", fontD, Brushes.Black, 90, Y, centerAlingn);
                e.Graphics.DrawString(orderForPrinting.billsum.ToString("0.00"), fontE, Brushes.Black, 2, Y, centerAlingn);
                Y = Y + 20;

                // The settled-account line appears only for delivery modes 2 and 7 when the order
                // is marked paid.
                if (orderForPrinting.paid && (txtprintMode == 7 || txtprintMode == 2))
                {
                    e.Graphics.DrawString("== الحساب خالص ==", fontD, Brushes.Black, 5, Y, centerAlingn);
                    Y = Y + 20;
                }
                // Payment rows need a non-null Total_paid_print and mode 1 or 6. The first payment
                // row always prints, with a bank name only when Bankid is positive. A second bank
                // row appears only when Bank2Paid is positive.
                if ((orderForPrinting.Total_paid_print != null))
                    if ((txtprintMode == 1 || txtprintMode == 6))
                    {
                        banks bank = new banks();
                        e.Graphics.DrawString("مدفوع", fontB, Brushes.Black, 100, Y, centerAlingn);
                        e.Graphics.DrawString(":", fontB, Brushes.Black, 90, Y, centerAlingn);
                        e.Graphics.DrawString(orderForPrinting.Bank1paid.ToString(), fontB, Brushes.Black, 2, Y, centerAlingn);
                        string bank1Name = "";
                        if (orderForPrinting.Bankid > 0)
                            bank1Name = bank.GetBank(orderForPrinting.Bankid).bankname;
                        e.Graphics.DrawString(bank1Name, fontB, Brushes.Black, 160, Y, centerAlingn);
                        Y = Y + 20;

                        if (orderForPrinting.Bank2Paid > 0)
                        {
                            e.Graphics.DrawString("مدفوع", fontB, Brushes.Black, 100, Y, centerAlingn);
                            e.Graphics.DrawString(":", fontB, Brushes.Black, 90, Y, centerAlingn);
                            e.Graphics.DrawString(orderForPrinting.Bank2Paid.ToString(), fontB, Brushes.Black, 2, Y, centerAlingn);
                            e.Graphics.DrawString(bank.GetBank(orderForPrinting.Bank2id).bankname, fontB, Brushes.Black, 160, Y, centerAlingn);
                            Y = Y + 20;
                        }
                        if (orderForPrinting.Total_paid_print.Length > 0)
                        {
                            // The total-paid row is skipped when its text equals Bank1paid's text,
                            // as with a single payment. The change row prints whenever
                            // Total_paid_print is non-empty, after an extra 10-unit gap.
                            if (orderForPrinting.Total_paid_print != orderForPrinting.Bank1paid.ToString())
                            {
                                e.Graphics.DrawString("اجمالى المدفوع", fontB, Brushes.Black, 100, Y, centerAlingn);
                                e.Graphics.DrawString(":", fontB, Brushes.Black, 90, Y, centerAlingn);
                                e.Graphics.DrawString(orderForPrinting.Total_paid_print.ToString(), fontB, Brushes.Black, 2, Y, centerAlingn);
                                Y = Y + 20;
                            }
                            Y = Y + 10;
                            e.Graphics.DrawString("باقى", fontB, Brushes.Black, 100, Y, centerAlingn);
                            e.Graphics.DrawString(":", fontB, Brushes.Black, 90, Y, centerAlingn);
                            e.Graphics.DrawString(orderForPrinting.change_print.ToString(), fontB, Brushes.Black, 2, Y, centerAlingn);
                            Y = Y + 20;

                        }
                    }

            }
            else
                Y = Y + 20;
            // Check notes print unless they are empty or null, or the mode is 7. A short rule at x
            // 120 to 180 underlines the heading.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null && (txtprintMode == 7) == false)
            {
                Y = Y + 2;
                e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
                Y = Y + 2;
                e.Graphics.DrawString("ملاحظات", fontD, Brushes.Black, 175, Y, Right12);
                Y = Y + 16;
                Y = Y + 2;
                e.Graphics.DrawLine(thickpen, 120, Y, 180, Y);
                Y = Y + 2;
                // The notes estimate is round(length / 40) plus the line count, at least 1, times
                // 17, in a full-width rectangle. A 100-character single line gives round(2.5) = 2,
                // plus 1, so 3 rows and 51 units.
                double rows = (Math.Round(orderForPrinting.check_notes.Length / 40.0, 0));
                rows += orderForPrinting.check_notes.Split('\n').Length;
                if (rows < 1) rows = 1;
                rows = rows * 17;
                RectangleF layoutRectangle = new RectangleF(0, Y, 285, (int)rows);
                e.Graphics.DrawString(orderForPrinting.check_notes, fontD, Brushes.Black, layoutRectangle, Right12);
                Y = Y + (int)rows;
                Y = Y + 2;
                e.Graphics.DrawLine(thickpen, 1, Y, 2853, Y);

                Y = Y + 22;

                Y = Y + 2;

            }
            // Mode 7 prints the name of the employee with DeliverierID. Mode 4 prints the MiterId
            // employee, but only when that id is non-zero.
            string employeeName = "";
            if (txtprintMode == 7)
            {
                employees Emplnfo = new employees();
                employeeName = Emplnfo.GetEmployee(orderForPrinting.DeliverierID).empname;
                e.Graphics.DrawString("طيار ديلفرى", fontB, Brushes.Black, 280, Y, Right12);
                e.Graphics.DrawString(":", fontD, Brushes.Black, 200, Y, Right12);
                e.Graphics.DrawString(employeeName, fontD, Brushes.Black, 190, Y, Right12);
                Y = Y + 22;
            }
            if (txtprintMode == 4)
            {
                if (orderForPrinting.MiterId != 0)
                {
                    employees Emplnfo = new employees();
                    employeeName = Emplnfo.GetEmployee(orderForPrinting.MiterId).empname;
                    e.Graphics.DrawString("ميتر", fontB, Brushes.Black, 280, Y, Right12);
                    e.Graphics.DrawString(":", fontD, Brushes.Black, 200, Y, Right12);
                    e.Graphics.DrawString(employeeName, fontD, Brushes.Black, 190, Y, Right12);
                    Y = Y + 22;
                }
            }
            // Y is pulled back 10 so the small identifier line sits closer to the block above. The
            // line shows the numeric orderid when printSheekSerial is set, and the OrderGuid
            // otherwise.
            Y = Y - 10;
            if (GeneralSetting.Settings.printSheekSerial)
            {
                e.Graphics.DrawString("مسلسل : " + orderForPrinting.orderid.ToString(), fontA, Brushes.Black, 280, Y, Right12);
                Y = Y + 12;
            }
            else
            {
                e.Graphics.DrawString(orderForPrinting.OrderGuid, fontA, Brushes.Black, 260, Y, Right12);
                Y = Y + 12;
            }

            // The footer appears only when the configured text is non-empty. It is drawn between
            // two rules made with a thinner 1-wide pen.
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                thickpen = new Pen(Color.Black, 1);
                Y = Y + 8;

                e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
                Y = Y + 2;
                // Length / 40 is integer division done before the result is stored in the float.
                // An 85-character footer with two lines therefore gives 2 + 2 = 4 rows, 80 units.
                float rows = GeneralSetting.Settings.sheekFooter.ToString().Length / 40;
                rows += GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (rows < 1) rows = 1;
                rows = rows * 20;
                RectangleF layoutRectangle = new RectangleF(0, Y, 285, rows);
                // Centre alignment is set on the shared right-to-left format only here, at the
                // last draw. This centres the footer in its 285-wide rectangle without changing
                // the earlier rows.
                Right12.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, fontG, Brushes.Black, layoutRectangle, Right12);
                Y = Y + (int)rows;
                Y = Y + 4;
                e.Graphics.DrawLine(thickpen, 1, Y, 285, Y);
                Y = Y + 2;

            }
        }

        /// <summary>
        /// Releases the form's designer components when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
