/*
 * Draws one printed order slip for the cashier form as a PrintPage handler, laying the page out
 * top-down with a running vertical cursor, ypos, that each block moves past after drawing. What
 * gets drawn depends on the form's txtprintMode and controlSheek fields and on the
 * orderForPrinting and itemsForPrinting data the form holds, plus company info, settings flags and
 * lookups of users, tables, sections, delivery customers, areas, banks and employees. The blocks
 * come in a fixed order: logo, company header, title and date, table info, delivery customer and
 * address, item lines, totals and payments, notes, staff name, serial, footer and QR code. Blocks
 * with wrapped text estimate their height from character and newline counts so that the cursor
 * clears them.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using Sales_Stocks.Properties;


namespace Sales_Stocks
{
    public partial class cashier_print : Form
    {
        /// <summary>
        /// Runs once per page the PrintDocument asks for. It never sets e.HasMorePages, so the
        /// print job ends after this single page however long the content runs. Every position is
        /// computed from ypos. Moving or resizing one block shifts every block below it, so each
        /// ypos increment must match the height actually drawn.
        /// </summary>
        private void printsheek2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
           
            // strupper makes text run right to left. With a point origin, such text ends at the
            // given x and extends leftward, so x values like 270 or 280 act as right-hand anchors.
            // The second constructor argument and the digit-substitution call pass the same
            // language id, so digits come out in national shapes.
            StringFormat strupper  = new StringFormat(StringFormatFlags.DirectionRightToLeft, 1);
            strupper.Alignment = StringAlignment.Near;
            strupper.LineAlignment = StringAlignment.Near;
            strupper.SetDigitSubstitution(1, StringDigitSubstitute.National);
            // strright has no direction flag, so text starts at x and runs rightward. It is used
            // for values anchored at the left edge, such as the value column, the totals and the
            // payment lines.
            StringFormat strright = new StringFormat(0, 1);
            strright.Alignment = StringAlignment.Near;
            strright.LineAlignment = StringAlignment.Near;
            strright.SetDigitSubstitution(1, StringDigitSubstitute.National);
          
            // Font sizes are given in millimetres, so glyph size does not depend on the Graphics
            // page unit used for the coordinates. faa1 is the smallest and is used only for the
            // serial line near the bottom.
            System.Drawing.Font faa1 = new System.Drawing.Font("Sakkal Majalla", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font fa1 = new System.Drawing.Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font fa2 = new System.Drawing.Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font fa21 = new System.Drawing.Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font fa3 = new System.Drawing.Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font fa4 = new System.Drawing.Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font fa5 = new System.Drawing.Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font fa6 = new System.Drawing.Font("Sakkal Majalla", 6, FontStyle.Regular,  GraphicsUnit.Millimeter);
            System.Drawing.Font fa7 = new System.Drawing.Font("Sakkal Majalla", 6, FontStyle.Bold,  GraphicsUnit.Millimeter);
            System.Drawing.Font fa8 = new System.Drawing.Font("Sakkal Majalla", 7, FontStyle.Regular,  GraphicsUnit.Millimeter);
            System.Drawing.Font fa9 = new System.Drawing.Font("Sakkal Majalla", 7, FontStyle.Bold,  GraphicsUnit.Millimeter);
            // The title comes from txtprintMode. Mode 1 uses Order_Type[1]; modes 2 and 7 use a
            // delivery label; modes 3, 4 and 6 use Order_Type[3]; mode 5 has its own label. Any
            // other mode leaves the title empty, and only the dashes are printed around it.
            string title = "";
            if (this.txtprintMode == 1) { 
                title = "اوردر ";
                title += orders.Order_Type[1];
                // When MarketCashInsteadOfCashier is set, the mode 1 title is just Order_Type[1],
                // without the prefix built on the two lines above.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier) title = orders.Order_Type[1];
            }
            else if (txtprintMode == 2 || txtprintMode == 7) { 
                title = "اوردر ديلفرى";        
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier) title = "فاتورة ديلفرى";
            }
            else  if (txtprintMode == 6 || txtprintMode == 3 || txtprintMode == 4) {  
                title = "اوردر ";        
                title+=orders.Order_Type[3];}
            else   if (txtprintMode == 5) { 
                title = "اوردر ضيافة";
            }

            // controlSheek prefixes the title whatever the mode, so a mode-less slip still gets
            // the prefix.
            if(controlSheek) title = " تحـضير " + title;
            // ypos starts near the top edge. The logo, if any, takes 121 units, and 25 more are
            // always added before the company name.
            int ypos = 1;

            byte[] logoimage = GeneralSetting.LOGO_image;
            // The logo block is skipped for a null or zero-length byte array, so slips print the
            // same way without a configured logo.
            if (logoimage != null && logoimage.Length > 0)
            {
                // The stream is built over the logo bytes and then the same bytes are written into
                // it. The write starts at position 0 and has the same length, so the content stays
                // the same; the position, left at the end of the buffer, is set back to its start for FromStream.
                System.IO.MemoryStream m = new System.IO.MemoryStream(logoimage, true);
                m.Write(logoimage, 0, logoimage.Length);
                m.Position = 0;
                Image img = Image.FromStream(m, true);
                // Besides drawing the logo on the page, this also replaces the form's own
                // BackgroundImage with it.
                this.BackgroundImage = img;
                // The logo is scaled into a fixed 165 by 120 box at x = 60, whatever its original
                // aspect ratio.
                e.Graphics.DrawImage(img, 60, ypos, 165, 120);
                ypos += 121;
            }
            ypos += 25;
            // Company info is read on every page print. Its taxRecord is also reused further down
            // as the VAT registration in the QR code.
            setsinfo setsInfo = new setsinfo();
            companyinfo com = setsInfo.getinfo();
            // The company name and tax record each take a 25-unit row only when non-empty. A slip
            // with neither moves straight from the logo gap to the title.
            if (com.companyname.Trim() != "")
            {
                e.Graphics.DrawString(com.companyname, fa4, System.Drawing.Brushes.Black, 270, ypos, strupper);
                ypos += 25;
            }
            if (com.taxRecord != "")
            {
                e.Graphics.DrawString(com.taxRecord, fa3, System.Drawing.Brushes.Black, 270, ypos, strupper);
                ypos += 25;
            }

            // The title row uses the bold 5 mm font and sits at x = 240, slightly left of the 270
            // anchor used for the other header rows.
            e.Graphics.DrawString("----" + title + "----", fa4, System.Drawing.Brushes.Black, 240, ypos, strupper);
            ypos += 24;
            // Date and time share one row. Each has a label, a colon and a value, placed at
            // descending x positions so the right-to-left format lines them up.
            e.Graphics.DrawString("تاريخ", fa1, System.Drawing.Brushes.Black, 265, ypos, strupper);
            e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 230, ypos, strupper);
            e.Graphics.DrawString(DateTime.Now.ToShortDateString(), fa1, System.Drawing.Brushes.Black, 220, ypos, strupper);
            e.Graphics.DrawString("وقت", fa1, System.Drawing.Brushes.Black, 115, ypos, strupper);
            e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 85, ypos, strupper);
            e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), fa1, System.Drawing.Brushes.Black, 75, ypos, strupper);
            ypos += 17;
            // The order number is drawn before its label on the same row. Order of drawing does
            // not matter here because each item has its own fixed x.
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), fa21, System.Drawing.Brushes.Black, 210, ypos, strupper);
            e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 215, ypos, strupper);
            e.Graphics.DrawString("رقم الاوردر", fa1, System.Drawing.Brushes.Black, 270, ypos, strupper);
            ypos += 17;
            users userob = new users();
            // The cashier name comes from the user whose id is in the static users.EmpId.
            e.Graphics.DrawString("كاشير :  " + userob.GetUser(users.EmpId).loginname.ToString()
                , fa1, System.Drawing.Brushes.Black, 115, ypos, strupper);
            ypos += 20;
            // Table info is printed only for modes 3, 4 and 6, the same modes whose title uses
            // Order_Type[3]. The table's section row is added only when the
            // restruant_tables_sections flag is on.
            if (this.txtprintMode == 3 || this.txtprintMode == 6|| this.txtprintMode==4)
            {
                tables tab = new tables();
                table itab=tab.GetTable(orderForPrinting.tableno);
                if (Sale_Stock.restruant_tables_sections)
                {
                    sections sec = new sections();
                    e.Graphics.DrawString(sec.GetSection(itab.sectionid).sectionname.ToString(), fa21, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString("القسـم", fa1, System.Drawing.Brushes.Black, 270, ypos, strupper);
                    ypos += 22;
                }
                e.Graphics.DrawString(itab.tablename.ToString(), fa21, System.Drawing.Brushes.Black, 190, ypos, strupper);
                e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 200, ypos, strupper);
                e.Graphics.DrawString("الطاولة", fa1, System.Drawing.Brushes.Black, 270, ypos, strupper);
                ypos += 22;
            }
            // The 2-unit pen draws the separator lines and the boxed rows of the delivery block.
            // Further down, the footer swaps it for a 1-unit pen.
            System.Drawing.Pen bigpen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            string area = "";
            Delivry_Customer delivcust = default(Delivry_Customer);
            // Everything up to the reservation time applies only when the order has a delivery
            // customer id above zero. That includes the reservation time itself, which closes this
            // block.
            if (orderForPrinting.DeliveryCustID > 0)
            {
                ypos += 2;
                e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);

                Delivry_Customers customers = new Delivry_Customers();
                delivcust = customers.GetCustomer(orderForPrinting.DeliveryCustID);
                ypos += 4;
                // Each boxed customer row draws a 19-high rectangle and then moves down 23,
                // leaving a 4-unit gap before the next box.
                e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, 19);
                e.Graphics.DrawString("العميل", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 230, ypos, strupper);
                e.Graphics.DrawString(delivcust.custname.ToString(), fa21, System.Drawing.Brushes.Black, 220, ypos, strupper);
                ypos += 23;
                e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, 19);
                e.Graphics.DrawString("ت", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 260, ypos, strupper);
                e.Graphics.DrawString(delivcust.tel1.ToString(), fa21, System.Drawing.Brushes.Black, 250, ypos, strupper);
                // The second phone column shows tel2 if present, else tel3.
                if (delivcust.tel2.ToString() != "")
                    e.Graphics.DrawString(delivcust.tel2.ToString(), fa21, System.Drawing.Brushes.Black, 125, ypos, strupper);
                else
                    if (delivcust.tel3.ToString() != "")
                    { e.Graphics.DrawString(delivcust.tel3.ToString(), fa21, System.Drawing.Brushes.Black, 125, ypos, strupper); }

                // When both tel2 and tel3 exist, tel3 gets its own boxed row. Otherwise the cursor
                // just moves down one row.
                if (delivcust.tel2.ToString() != "" && delivcust.tel3.ToString() != "")
                {
                    ypos += 23;
                    e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, 19);
                    e.Graphics.DrawString(delivcust.tel3.ToString(), fa21, System.Drawing.Brushes.Black, 250, ypos, strupper);
                }
                else ypos += 23;

                // The address to print is chosen by matching DeliveryAddressID against each
                // address code of the customer. If several match, the last one wins. If none
                // match, delivcust.address keeps whatever GetCustomer filled in.
                int index = orderForPrinting.DeliveryAddressID;

                foreach (Delivery_Address obj in delivcust.ALL_address)
                {
                    if (obj.addresscode == index)
                    {
                        delivcust.address = obj;
                    }
                };

                // Area, address, building, floor, flat, landmark and notes are printed only for
                // modes 2 and 7.
                if (txtprintMode == 7 || txtprintMode == 2)
                {
                    // An area code of 0 means no area row is drawn.
                    if (delivcust.address.areacode != 0)
                    {
                        deliveryareas areas = new deliveryareas();
                        ypos += 22;
                        e.Graphics.DrawString("منطقة ", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                        e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 230, ypos, strupper);
                        area = areas.GetArea(delivcust.address.areacode).areaname.ToString();
                        // Rows of wrapped text get an estimated line count: length over 25,
                        // rounded with Math.Round's default to-even rule, plus the number of
                        // newline-separated parts, times the line height. Example: a 30-character
                        // area with no newline gives 1 + 1 = 2 lines, so a 36-high box.
                        double no = Math.Round(((double)area.Length / 25.0), 0);
                        no += (double)area.Split('\n').Length;
                        if (no < 1) no = 1;
                        no = no * 18;
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, (Int32)no);
                        RectangleF w = new RectangleF(0F, ypos, 220F, (Int32)no);
                        e.Graphics.DrawString(area, fa21, System.Drawing.Brushes.Black, w, strupper);

                        // Subtracting 16 and then adding 20 below moves the cursor a net 4 units
                        // past the box: 36 - 16 + 20 = 40 for the example above.
                        ypos += (int)no - 16;
                    }

                    ypos += 20;
                    if (delivcust.address.address.ToString() != "")
                    {
                        e.Graphics.DrawString("عنوان", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                        e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 230, ypos, strupper);
                        // The street address follows the same estimate with 19 units per line. Its
                        // box is drawn 4 units taller than the text rectangle, and the cursor
                        // moves no + 8 past the top, leaving 4 units of spacing.
                        double no = Math.Round(((double)delivcust.address.address.Length / 25.0), 0);
                        no += (double)delivcust.address.address.Split('\n').Length;
                        if (no < 1) no = 1;
                        no = no * 19;
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, (Int32)no + 4);
                        RectangleF ww = new RectangleF(0F, ypos, 220F, (Int32)no);
                        e.Graphics.DrawString(delivcust.address.address.ToString(), fa21, System.Drawing.Brushes.Black, ww, strupper);

                        ypos += (Int32)no;
                        ypos += 8;
                    }
                    // Building and floor are single-line boxes of fixed height. Each is drawn only
                    // when its field is non-empty and moves the cursor 21.
                    if (delivcust.address.build_no.ToString() != "")
                    {
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, 17);
                        e.Graphics.DrawString("مبنى", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                        e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 230, ypos, strupper);
                        e.Graphics.DrawString(delivcust.address.build_no.ToString(), fa21, System.Drawing.Brushes.Black, 220, ypos, strupper);
                        ypos += 21;
                    }

                    if (delivcust.address.floor.ToString() != "")
                    {
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, 18);
                        e.Graphics.DrawString("دور ", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                        e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 230, ypos, strupper);

                        e.Graphics.DrawString(delivcust.address.floor.ToString(), fa21, System.Drawing.Brushes.Black, 220, ypos, strupper);
                        ypos += 21;
                    }

                    if (delivcust.address.flatno.ToString() != "")
                    {
                        e.Graphics.DrawString("شقة", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                        e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 230, ypos, strupper);
                        // The flat number wraps sooner, at 18 characters per line, with 17-unit
                        // lines. The cursor ends no - 16 + 21, that is no + 5, below the box top.
                        double no = Math.Round(((double)delivcust.address.flatno.Length / 18.0), 0);
                        no += (double)delivcust.address.flatno.Split('\n').Length;
                        if (no < 1) no = 1;
                        no = no * 17;
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, (Int32)no);
                        RectangleF w = new RectangleF(0F, ypos, 220F, (Int32)no);
                        e.Graphics.DrawString(delivcust.address.flatno.ToString(), fa21, System.Drawing.Brushes.Black, w, strupper);

                        ypos += (int)no - 16;
                        ypos += 21;
                    }

                    if (delivcust.address.mark.ToString() != "")
                    {
                        e.Graphics.DrawString("علامة مميزة", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                        e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 225, ypos, strupper);
                        double no = Math.Round(((double)delivcust.address.mark.Length / 18.0), 0);
                        if (no < 1) no = 1;
                        no = no * 17;
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, (Int32)no);
                        RectangleF w = new RectangleF(0F, ypos, 215F, (Int32)no);
                        e.Graphics.DrawString(delivcust.address.mark.ToString(), fa21, System.Drawing.Brushes.Black, w, strupper);

                        ypos += (int)no - 16;
                        ypos += 21;
                    }
                    if (delivcust.address.notes.ToString() != "")
                    {
                        // Address notes print with no label, across the full 280 width, at 20
                        // units per 25 characters. With the 16 taken off and 19 added, the cursor
                        // ends 3 units below the box.
                        double no = Math.Round(((double)delivcust.address.notes.Length / 25.0), 0);
                        if (no < 1) no = 1;
                        no = no * 20;
                        e.Graphics.DrawRectangle(bigpen, 1, ypos, 282, (Int32)no);
                        RectangleF w = new RectangleF(0F, ypos, 280F, (Int32)no);
                        e.Graphics.DrawString(delivcust.address.notes.ToString(), fa21, System.Drawing.Brushes.Black, w, strupper);

                        ypos += (int)no - 16;
                        ypos += 19;
                    }

                }
                // A reservation row is shown only when the order's worthdatetime differs from its
                // OrderTime. The value shows both the date and the time of worthdatetime.
                if (orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    e.Graphics.DrawString("وقت الحجز", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString(orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString(),
                        fa21, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    ypos += 22;
                }
            }
            // Column header row. The item label is anchored right at 284; quantity, unit and price
            // are anchored right at 140, 105 and 70. The value label uses strright, so it starts
            // at x = 3 and grows rightward.
            e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);

            ypos += 5;
            e.Graphics.DrawString("الصنف", fa1, System.Drawing.Brushes.Black, 284, ypos, strupper);
            e.Graphics.DrawString("كمية", fa1, System.Drawing.Brushes.Black, 140, ypos, strupper);
            e.Graphics.DrawString("وحدة", fa1, System.Drawing.Brushes.Black, 105, ypos, strupper);
            e.Graphics.DrawString("سعر", fa1, System.Drawing.Brushes.Black, 70, ypos, strupper);
            e.Graphics.DrawString("قيمة", fa1, System.Drawing.Brushes.Black, 3, ypos, strright);
            ypos += 16;

            ypos += 2;
            ypos += 2;
            e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);
            ypos += 2;
            // Each item line wraps its name in a box from x = 140 to 283, so it cannot run into
            // the quantity column. Its height is estimated at 13 characters per 19-unit line.
            // Example: a 20-character name gives 20 / 13 ≈ 1.54, rounded to 2, so the row takes 38
            // units.
            for (int i = 0; i < itemsForPrinting.Length; i++)
            {
                double no = Math.Round(((double)itemsForPrinting[i].item.Length / 13.0), 0);
                if (no < 1) no = 1;
                no = no * 19;
                RectangleF w = new RectangleF(140F, ypos, 143F, (Int32)no);
                e.Graphics.DrawString(itemsForPrinting[i].item.ToString(), fa1, System.Drawing.Brushes.Black, w, strupper);

                // Quantity, unit, price and line value are drawn at the row's top y, next to the
                // first line of the wrapped name.
                e.Graphics.DrawString(itemsForPrinting[i].quantity.ToString(), fa1, System.Drawing.Brushes.Black, 140, ypos, strupper);
                e.Graphics.DrawString(itemsForPrinting[i].unit, fa21, System.Drawing.Brushes.Black, 97, ypos, strupper);
                e.Graphics.DrawString(Math.Round(itemsForPrinting[i].price,2).ToString(), fa2, System.Drawing.Brushes.Black, 70, ypos, strupper);
                // The line value is quantity × price rounded to two decimals. Example: 3 × 2.5
                // prints 7.5, because ToString drops trailing zeros here, unlike the "0.00"
                // formats used for the totals.
                e.Graphics.DrawString(Math.Round(itemsForPrinting[i].quantity * itemsForPrinting[i].price,2).ToString(), fa2, System.Drawing.Brushes.Black, 2, ypos, strright);

                ypos += (Int32)no;
                // A per-item VAT line is added below the item only when the
                // HideItemVAT_FromReceipt setting is off and that item's VAT_Value is positive. It
                // takes 19 more units.
                if (!GeneralSetting.Settings.HideItemVAT_FromReceipt)
                    if (itemsForPrinting[i].VAT_Value > 0)
                    {                    
                        e.Graphics.DrawString("VAT   " + Math.Round(itemsForPrinting[i].VAT_Value,2).ToString(), fa2, System.Drawing.Brushes.Black, 5, ypos, strright);
                        ypos += 19;
                    }
            }
            ypos += 2;
            e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);
            ypos += 2;

            // Mode 5 prints no totals or payments at all and just leaves a 20-unit gap before the
            // notes.
            if (txtprintMode != 5)
            {
                // The pre-adjustment subtotal appears only when there is a discount. It is
                // computed as billsum - servicecost - added - Total_VAT + substracted. Example:
                // 115 - 10 - 0 - 15 + 5 = 95. The cursor is not moved after it, so the next
                // left-column line shares its row.
                if (orderForPrinting.substracted != 0)
                {
                    ypos += 16;
                    e.Graphics.DrawString("الاجمالى", fa21, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString((orderForPrinting.billsum - orderForPrinting.servicecost - orderForPrinting.added - orderForPrinting.Total_VAT + orderForPrinting.substracted).ToString()
                        , fa21, System.Drawing.Brushes.Black, 180, ypos, strupper);
                }

                // For delivery modes the delivery charge is always printed, even when it is zero.
                if (txtprintMode == 7 || txtprintMode == 2)
                {
                    e.Graphics.DrawString("خدمة توصيل ", fa1, System.Drawing.Brushes.Black, 60, ypos, strright);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 55, ypos, strright);
                    e.Graphics.DrawString(orderForPrinting.servicecost.ToString("0.00"), fa21, System.Drawing.Brushes.Black, 5, ypos, strright);
                    ypos += 20;
                }
                // Service and discount lines compare the value's default text with "0", so a zero
                // amount is left out.
                if (orderForPrinting.added.ToString() != "0")
                {
                    e.Graphics.DrawString("خدمة", fa1, System.Drawing.Brushes.Black, 60, ypos, strright);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 55, ypos, strright);
                    e.Graphics.DrawString(orderForPrinting.added.ToString("0.00"), fa21, System.Drawing.Brushes.Black, 5, ypos, strright);
                    ypos += 20;
                }
                if (orderForPrinting.substracted.ToString() != "0")
                {
                    e.Graphics.DrawString("خصم", fa1, System.Drawing.Brushes.Black, 60, ypos, strright);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 55, ypos, strright);
                    e.Graphics.DrawString(orderForPrinting.substracted.ToString("0.00"), fa21, System.Drawing.Brushes.Black, 5, ypos, strright);
                    ypos += 20;
                }
                // When VAT is non-zero, two lines are added: the amount before VAT (billsum -
                // Total_VAT, rounded to two decimals) and the VAT itself. Example: billsum 115
                // with VAT 15 prints 100 and 15.00.
                if (orderForPrinting.Total_VAT.ToString() != "0")
                {
                    e.Graphics.DrawString("اجمالى", fa1, System.Drawing.Brushes.Black, 60, ypos, strright);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 55, ypos, strright);
                    e.Graphics.DrawString(Math.Round(orderForPrinting.billsum-orderForPrinting.Total_VAT,2).ToString(), fa21, System.Drawing.Brushes.Black, 5, ypos, strright);
                    ypos += 20;

                    e.Graphics.DrawString("القيمة المضافة", fa1, System.Drawing.Brushes.Black, 60, ypos, strright);
                    e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 55, ypos, strright);
                    e.Graphics.DrawString(orderForPrinting.Total_VAT.ToString("0.00"), fa21, System.Drawing.Brushes.Black, 5, ypos, strright);
                    ypos += 20;
                }
                // The short separator under the left-column adjustments is drawn only if at least
                // one of discount, service, delivery charge or VAT is non-zero.
                if (orderForPrinting.substracted != 0 || orderForPrinting.added != 0 || orderForPrinting.servicecost != 0 ||  orderForPrinting.Total_VAT != 0)
                {
                    ypos += 2;
                    e.Graphics.DrawLine(bigpen, 1, ypos, 100, ypos);
                    ypos += 2;
                }
                // The loyalty block needs both the Loyality_Cards feature flag and a card id above
                // zero. Its first line shows the gross total before the points discount, billsum +
                // DiscountForPoints.
                if (Versions.ProgramVersion.Loyality_Cards && orderForPrinting.CardID > 0)
                { 
                    e.Graphics.DrawString("الاجمالى", fa1, System.Drawing.Brushes.Black, 100, ypos, strright);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 90, ypos, strright);
                    e.Graphics.DrawString((orderForPrinting.billsum+orderForPrinting.DiscountForPoints).ToString(),
                            fa1, System.Drawing.Brushes.Black, 2, ypos, strright);
                    ypos += 15;
                    e.Graphics.DrawString("نقاط الولاء", fa3, System.Drawing.Brushes.Black, 240, ypos, strupper);
                    ypos += 20;
                    e.Graphics.DrawString("كود الكارت", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString(orderForPrinting.CardID.ToString(), fa1, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    ypos += 20;
                    // The previous balance is looked up by the delivery customer id and this order
                    // id. It is then used again below for the current balance.
                    double previousPoints = Loyality_Cards_Processes.getCustPointsBalancePreOrder(orderForPrinting.DeliveryCustID, orderForPrinting.orderid);
                    e.Graphics.DrawString("رصيد سابق", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString(previousPoints.ToString(), fa1, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    ypos += 20;
                    // The points discount value sits at the left edge, and the used-points label
                    // and value sit at the right, on the same row. The cursor moves only once,
                    // after both.
                    e.Graphics.DrawString("خصم النقاط", fa1, System.Drawing.Brushes.Black, 130, ypos, strupper);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 70, ypos, strupper);
                    e.Graphics.DrawString(orderForPrinting.DiscountForPoints.ToString(), fa21, System.Drawing.Brushes.Black, 2, ypos, strright);
                    e.Graphics.DrawString("نقاط مستخدمة", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString(orderForPrinting.usedPoints.ToString(), fa1, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    ypos += 20;
                    e.Graphics.DrawString("نقاط جديدة", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    e.Graphics.DrawString(orderForPrinting.newPoints.ToString(), fa1, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    ypos += 20;
                    e.Graphics.DrawString("الرصيد الحالى", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                    e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 200, ypos, strupper);
                    // Current balance = previous - used + new. Example: 100 - 30 + 12 = 82.
                    e.Graphics.DrawString((previousPoints - orderForPrinting.usedPoints + orderForPrinting.newPoints).ToString(), fa1, System.Drawing.Brushes.Black, 190, ypos, strupper);
                    ypos += 20;
                }
                // The final total is always printed outside mode 5, in the larger 5 mm font, with
                // two decimals.
                e.Graphics.DrawString("الاجمالى", fa21, System.Drawing.Brushes.Black, 100, ypos, strright);
                e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 90, ypos, strright);
                e.Graphics.DrawString(orderForPrinting.billsum.ToString("0.00"),
                        fa3, System.Drawing.Brushes.Black, 2, ypos, strright);
                ypos += 20;
                // The paid stamp is added only for delivery modes 2 and 7 when the order is marked
                // paid.
                if (orderForPrinting.paid && (txtprintMode == 7 || txtprintMode == 2))
                {
                    e.Graphics.DrawString("== الحساب خالص ==", fa21, System.Drawing.Brushes.Black, 5, ypos, strright);
                    ypos += 20;
                }

                // Payment lines need a non-null Total_paid_print and mode 1 or 6. The bank name is
                // looked up only for a Bankid above zero; otherwise it stays blank.
                if (orderForPrinting.Total_paid_print != null)
                    if (this.txtprintMode == 1 || this.txtprintMode == 6)
                    {
                        banks bnk = new banks();
                        e.Graphics.DrawString("مدفوع", fa1, System.Drawing.Brushes.Black, 100, ypos, strright);
                        e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 90, ypos, strright);
                        e.Graphics.DrawString(orderForPrinting.Bank1paid.ToString(),
                            fa1, System.Drawing.Brushes.Black, 2, ypos, strright);
                        string bakname = "";if(orderForPrinting.Bankid>0) bakname=bnk.GetBank(orderForPrinting.Bankid).bankname;
                        e.Graphics.DrawString(bakname
                            , fa1, System.Drawing.Brushes.Black, 160, ypos, strright);
                        ypos += 20;
                        // A second payment line is shown only when Bank2Paid is positive. Its bank
                        // is then looked up by Bank2id.
                        if (orderForPrinting.Bank2Paid > 0)
                        {
                            e.Graphics.DrawString("مدفوع", fa1, System.Drawing.Brushes.Black, 100, ypos, strright);
                            e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 90, ypos, strright);
                            e.Graphics.DrawString(orderForPrinting.Bank2Paid.ToString(),
                                fa1, System.Drawing.Brushes.Black, 2, ypos, strright);
                            e.Graphics.DrawString(bnk.GetBank(orderForPrinting.Bank2id).bankname
                                , fa1, System.Drawing.Brushes.Black, 160, ypos, strright);
                            ypos += 20;
                        }
                        if (orderForPrinting.Total_paid_print.Length > 0)
                        {
                            // The total-paid line is skipped when its text equals the first
                            // payment's text, so a single payment is not shown twice. The change
                            // line follows whenever Total_paid_print is non-empty.
                            if (orderForPrinting.Total_paid_print != orderForPrinting.Bank1paid.ToString())
                            {
                                e.Graphics.DrawString("اجمالى المدفوع", fa1, System.Drawing.Brushes.Black, 100, ypos, strright);
                                e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 90, ypos, strright);
                                e.Graphics.DrawString(orderForPrinting.Total_paid_print.ToString()
                                    , fa1, System.Drawing.Brushes.Black, 2, ypos, strright);
                                ypos += 20;
                            }

                            e.Graphics.DrawString("باقى", fa1, System.Drawing.Brushes.Black, 100, ypos, strright);
                            e.Graphics.DrawString(":", fa1, System.Drawing.Brushes.Black, 90, ypos, strright);
                            e.Graphics.DrawString(orderForPrinting.change_print.ToString()
                                , fa1, System.Drawing.Brushes.Black, 2, ypos, strright);
                            ypos += 20;
                        }
                    }
            }
            else ypos += 20;

            // Order notes are printed for any mode except 7 when they are neither empty nor null.
            // They are set between separators, with a short underline below their heading.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null  && (txtprintMode != 7))
            {
                ypos += 2;
                e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);
                ypos += 2;

                e.Graphics.DrawString("ملاحظات", fa21, System.Drawing.Brushes.Black, 175, ypos, strupper);
                ypos += 16;
                ypos += 2;
                e.Graphics.DrawLine(bigpen, 120, ypos, 180, ypos);
                ypos += 2;

                // The notes height assumes 40 characters per 17-unit line, plus the newline parts.
                // Example: 50 characters on one line gives 1.25 rounded to 1, plus 1, so 34 units.
                double no = Math.Round(((double)orderForPrinting.check_notes.Length / 40.0), 0);
                no += (double)orderForPrinting.check_notes.Split('\n').Length;
                if (no < 1) no = 1;
                no = no * 17;
                RectangleF w = new RectangleF(0F, ypos, 285F, (Int32)no);
                e.Graphics.DrawString(orderForPrinting.check_notes, fa21, System.Drawing.Brushes.Black, w, strupper);

                ypos += (Int32)no;
                ypos += 2;
                e.Graphics.DrawLine(bigpen, 1, ypos, 2853, ypos);
                ypos += 22;
                ypos += 2;
            }
            string name = "";
            // Mode 7 names the delivery employee from DeliverierID. Mode 4 names the employee in
            // MiterId, but only when that id is non-zero.
            if (txtprintMode == 7)
            {
                employees emp = new employees();
                name = emp.GetEmployee(orderForPrinting.DeliverierID).empname;

                e.Graphics.DrawString("طيار ديلفرى", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 200, ypos, strupper);
                e.Graphics.DrawString(name, fa21, System.Drawing.Brushes.Black, 190, ypos, strupper);
                ypos += 22;
            }
            if (txtprintMode == 4 && orderForPrinting.MiterId!=0)
            {
                employees emp = new employees();
                name = emp.GetEmployee(orderForPrinting.MiterId).empname;

                e.Graphics.DrawString("ميتر", fa1, System.Drawing.Brushes.Black, 280, ypos, strupper);
                e.Graphics.DrawString(":", fa21, System.Drawing.Brushes.Black, 200, ypos, strupper);
                e.Graphics.DrawString(name, fa21, System.Drawing.Brushes.Black, 190, ypos, strupper);
                ypos += 22;
            }
            // The cursor is pulled back up 15 so the small serial line sits closer to the content
            // above it.
            ypos -= 15;
            // With the printSheekSerial setting, the order id is printed as a serial. Otherwise
            // the order's GUID text is printed, in the 3 mm font and anchored slightly further
            // left.
            if (GeneralSetting.Settings.printSheekSerial)
            { e.Graphics.DrawString("مسلسل : "+orderForPrinting.orderid.ToString(), faa1, System.Drawing.Brushes.Black, 280, ypos, strupper); ypos += 12; }
            else
            { e.Graphics.DrawString(orderForPrinting.OrderGuid, faa1, System.Drawing.Brushes.Black, 260, ypos, strupper); ypos +=12; }

            // From here on the footer uses a thin 1-unit pen instead of the 2-unit one.
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                bigpen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                ypos += 2;
                e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);
                ypos += 2;
                // Here the length is divided as an integer before the conversion to float, so a
                // fraction is dropped rather than rounded. Example: an 85-character single-line
                // footer gives 85 / 40 = 2, plus 1, so 3 lines and 60 units.
                float no = GeneralSetting.Settings.sheekFooter.ToString().Length / 40;
                no += (float)GeneralSetting.Settings.sheekFooter.Split('\n').Length;
                if (no < 1) no = 1;
                no = no * 20;
                RectangleF w = new RectangleF(0F, ypos, 285F,  no);
                // Setting strupper to centre stays in effect for the rest of this call. No text
                // drawn after the footer uses strupper.
                strupper.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, fa5, System.Drawing.Brushes.Black, w, strupper);
                ypos += (int)no;
                ypos += 4;
                e.Graphics.DrawLine(bigpen, 1, ypos, 285, ypos);
                ypos += 2;
            }

        
            // When the printSheekQR setting is on, a QR image is built from the English company
            // name setting, the company tax record, the current time, billsum and Total_VAT. It is
            // drawn as a 130-unit square at x = 53.
            if (GeneralSetting.Settings.printSheekQR)
            {
                QR qr = new QR();
                qr.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                qr.VATReg = com.taxRecord;
                qr.DateTimeStr = DateTime.Now;
                qr.TotalAmt = orderForPrinting.billsum;
                qr.VatAmt = orderForPrinting.Total_VAT;
                Bitmap bmp = Sales_Stocks.QR_Code.GenerateQR(qr);

                RectangleF w = new RectangleF(53,ypos,130,130);
                e.Graphics.DrawImage(bmp, w);
                ypos += 130;
            }
        }

    }
}
