/*
 * Draws one order receipt onto a print page as the PrintPage handler of the cashier_print form,
 * reading the order from the form's orderForPrinting and its lines from itemsForPrinting, so both
 * must be set before printing starts. txtprintMode picks the order-type label and decides which
 * blocks appear: table and section for modes 3, 4 and 6, delivery address for 2 and 7, payment
 * breakdown for 1 and 6, and no money totals for 5. Layout is driven by one running y_position
 * that each printed row advances, so adding or removing a row shifts everything below it. Company,
 * table, customer, bank, employee and user details come from helper lookups, and GeneralSetting
 * and Versions flags switch optional parts on or off.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.Resources;
namespace Sales_Stocks
{
    public partial class cashier_print : System.Windows.Forms.Form
    {
        #region main

        /// <summary>
        /// Each block below draws at the current y_position and then moves it down by a fixed or
        /// estimated row height, so the order of the blocks is the order they appear on the paper.
        /// </summary>
        private void printsheek_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The same language argument is passed here and to SetDigitSubstitution, so digits are
            // shaped with that language's national digits rather than plain Western ones.
            System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat(0, 1);
            stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat1.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormat1.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);
            // Assigning FormatFlags replaces the flags given to the constructor. With
            // right-to-left direction and Near alignment, the x given to DrawString at a point
            // acts as the right edge and text runs leftwards, which is why labels sit near x 280
            // and values at smaller x.
            stringFormat1.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft;
            // Left-to-right twin of stringFormat1, used only where text must start at a left edge:
            // the value column, the per-item VAT line and bank names.
            System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat(0, 1);
            stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat2.LineAlignment = System.Drawing.StringAlignment.Near;
            stringFormat2.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);

            // Font sizes are given in millimetres through GraphicsUnit.Millimeter, so they stay
            // independent of the page's coordinate unit; the row steps of 16 to 26 below are tuned
            // to these 3 to 7 mm heights.
            System.Drawing.Font serialFont = new System.Drawing.Font("Tahoma", 3, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font printFont = new System.Drawing.Font("Tahoma", 4, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font itemNameFont = new System.Drawing.Font("Tahoma", 4, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font smallFont = new System.Drawing.Font("Tahoma", 5, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font smallBoldFont = new System.Drawing.Font("Tahoma", 5, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font mediumFont = new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font mediumBoldFont = new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font largFont = new System.Drawing.Font("Tahoma", 7, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
            System.Drawing.Font largeBoldFont = new System.Drawing.Font("Tahoma", 7, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
            string orderType = "";
            // Any txtprintMode outside 1 to 7 leaves orderType empty, and the banner then prints
            // only the dashes.
            if (txtprintMode == 1)
            {
                orderType = "اوردر تيك أوى";
                // With the MarketCashInsteadOfCashier version flag, take-away uses the second
                // entry of orders.Order_Type instead of the fixed label.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    orderType = Sales_Stocks.orders.Order_Type[1];
            }
            else
                if (txtprintMode == 2 || txtprintMode == 7)
                {
                    orderType = "اوردر ديلفرى";
                    if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                        orderType = "فاتورة ديلفرى";
                }
                else
                    if (!(txtprintMode != 6 && txtprintMode != 3) || txtprintMode == 4)
                    {
                        orderType = "اوردر صالة";
                    }
                    else
                        if (txtprintMode == 5)
                        {
                            orderType = "اوردر ضيافة";
                        }

            // When controlSheek is set the label gets a prefix in front of it, so the same layout
            // serves as a preparation slip.
            if (controlSheek)
                orderType = " تحـضير " + orderType;
            // Starting offset of 3 leaves a small top margin; every later row is placed relative
            // to this running value.
            int y_position = 3;
            byte[] imagebytes = GeneralSetting.LOGO_image;
            // A null or empty logo skips the image and its 130-unit band, so the header starts
            // right at the top.
            if (imagebytes != null && imagebytes.Length != 0)
            {
                // The stream is built over the same array and Write copies the bytes onto
                // themselves, leaving the content unchanged; resetting Position to 0 is what lets
                // Image.FromStream read from the first byte.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(imagebytes, true);
                ms.Write(imagebytes, 0, imagebytes.Length);
                ms.Position = 0;
                System.Drawing.Image logo_image = System.Drawing.Image.FromStream(ms, true);
                // The decoded logo is also assigned as this form's BackgroundImage, besides being
                // drawn on the page.
                this.BackgroundImage = logo_image;

                // Logo is drawn in a 165 by 120 box at x 60, and y then moves 130 to leave a
                // 10-unit gap under it.
                e.Graphics.DrawImage(logo_image, 60, y_position, 165, 120);
                y_position += 130;
            }

            setsinfo getsetsinfo = new setsinfo();
            companyinfo companyinfo_to_print = getsetsinfo.getinfo();
            // Company name and tax record each take a 25-unit row only when their text is not
            // empty; otherwise the date row moves up.
            if (companyinfo_to_print.companyname != "")
            {
                e.Graphics.DrawString(companyinfo_to_print.companyname, smallBoldFont, System.Drawing.Brushes.Black, 270, y_position, stringFormat1);
                y_position += 25;
            }

            if (companyinfo_to_print.taxRecord != "")
            {
                e.Graphics.DrawString(companyinfo_to_print.taxRecord, smallFont, System.Drawing.Brushes.Black, 270, y_position, stringFormat1);
                y_position += 25;
            }

            e.Graphics.DrawString("تاريخ", printFont, System.Drawing.Brushes.Black, 265, y_position, stringFormat1);
            e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
            // Date and time come from DateTime.Now when the page is drawn, not from the order, so
            // a reprint shows the reprint moment.
            e.Graphics.DrawString(System.DateTime.Now.ToShortDateString(), printFont, System.Drawing.Brushes.Black, 220, y_position, stringFormat1);
            e.Graphics.DrawString("وقت", printFont, System.Drawing.Brushes.Black, 115, y_position, stringFormat1);
            e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 85, y_position, stringFormat1);
            e.Graphics.DrawString(System.DateTime.Now.ToShortTimeString(), printFont, System.Drawing.Brushes.Black, 75, y_position, stringFormat1);

            y_position += 17;
            // Banner with the order-type label framed by dashes, drawn 17 below the date row.
            e.Graphics.DrawString("------" + orderType + "------", smallFont, System.Drawing.Brushes.Black, 270, y_position, stringFormat1);



            y_position += 24;
            // The order number is drawn with its right edge at 180, just left of the colon at 200,
            // with the label at 270; the other label-colon-value rows follow the same three-column
            // pattern.
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
            e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
            e.Graphics.DrawString("رقم الاوردر", printFont, System.Drawing.Brushes.Black, 270, y_position, stringFormat1);

            // Table block for dine-in modes 3, 4 and 6: the table is fetched by
            // orderForPrinting.tableno, and its sectionid is used for the optional section row.
            if ((txtprintMode == 3 || txtprintMode == 6) || txtprintMode == 4)
            {
                Sales_Stocks.tables tbls = new Sales_Stocks.tables();
                Sales_Stocks.table tbl = tbls.GetTable(orderForPrinting.tableno);

                // Section row appears only when the static restruant_tables_sections switch is on,
                // and it sits above the table row, each taking 22 units.
                if (Sales_Stocks.Sale_Stock.restruant_tables_sections)
                {
                    Sales_Stocks.sections scs = new Sales_Stocks.sections();
                    y_position += 22;
                    e.Graphics.DrawString(scs.GetSection(tbl.sectionid).sectionname.ToString(), itemNameFont, System.Drawing.Brushes.Black, 190, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString("القسـم", printFont, System.Drawing.Brushes.Black, 270, y_position, stringFormat1);
                }

                y_position += 22;
                e.Graphics.DrawString(tbl.tablename.ToString(), itemNameFont, System.Drawing.Brushes.Black, 190, y_position, stringFormat1);
                e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                e.Graphics.DrawString("الطاولة", printFont, System.Drawing.Brushes.Black, 270, y_position, stringFormat1);
            }
            // cust starts as a fresh Delivry_Customer so it is never null, but it is only filled
            // from the database when the order carries a positive DeliveryCustID.
            string adr = "";
            Delivry_Customer cust = new Delivry_Customer();

            // Customer block depends only on DeliveryCustID being positive, not on the mode; the
            // address details inside it are limited to modes 2 and 7.
            if (orderForPrinting.DeliveryCustID > 0)
            {
                // Two steps of 16 give a 32-unit gap before the dashed rule that opens the
                // customer block.
                y_position += 16;
                y_position += 16;
                e.Graphics.DrawString("----------------------------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
                Sales_Stocks.Delivry_Customers customers = new Sales_Stocks.Delivry_Customers();
                cust = customers.GetCustomer(orderForPrinting.DeliveryCustID);
              

                y_position += 16;
                e.Graphics.DrawString("العميل", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                e.Graphics.DrawString(cust.custname.ToString(), itemNameFont, System.Drawing.Brushes.Black, 220, y_position, stringFormat1);

                y_position += 18;
                e.Graphics.DrawString("ت", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 260, y_position, stringFormat1);
                e.Graphics.DrawString(cust.tel1.ToString(), itemNameFont, System.Drawing.Brushes.Black, 250, y_position, stringFormat1);
                // Second phone slot at x 125: tel2 if it has text, otherwise tel3. When both tel2
                // and tel3 have text, tel3 is moved to its own row below instead, so no number is
                // printed twice.
                if (cust.tel2.ToString() != "")
                    e.Graphics.DrawString(cust.tel2.ToString(), itemNameFont, System.Drawing.Brushes.Black, 125, y_position, stringFormat1);
                else
                    if (cust.tel3.ToString() != "")
                    {

                        e.Graphics.DrawString(cust.tel3.ToString(), itemNameFont, System.Drawing.Brushes.Black, 125, y_position, stringFormat1);
                    }
                if (cust.tel2.ToString() != "" && cust.tel3.ToString() != "")
                {
                    y_position += 18;
                    e.Graphics.DrawString(cust.tel3.ToString(), itemNameFont, System.Drawing.Brushes.Black, 250, y_position, stringFormat1);
                }

                // Picks the address whose addresscode equals the order's DeliveryAddressID; if
                // several match the last one wins, and if none match cust.address keeps whatever
                // GetCustomer put there.
                int addr = orderForPrinting.DeliveryAddressID;
                foreach (Sales_Stocks.Delivery_Address address in cust.ALL_address)
                {
                    if (address.addresscode == addr)
                    {
                        cust.address = address;
                    }
                }
                if (txtprintMode == 7 || txtprintMode == 2)
                {

                    // An areacode of 0 skips the area row entirely, leaving only the 18-unit step
                    // that follows.
                    if (cust.address.areacode != 0)
                    {
                        Sales_Stocks.deliveryareas areas = new Sales_Stocks.deliveryareas();
                        y_position += 16;
                        e.Graphics.DrawString("منطقة ", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                        adr = areas.GetArea(cust.address.areacode).areaname.ToString();
                        // Estimated height: about 30 characters per wrapped line plus one per
                        // newline-separated part, at least 1, times 20. A 40-character single-line
                        // name gives Math.Round(1.33) = 1, plus 1 = 2, so 40 units.
                        double x1 = Math.Round((double)adr.Length / 30, 0);
                        x1 = x1 + (adr.Split('\n').Length);
                        if (x1 < 1) x1 = 1;
                        x1 = x1 * 20;
                        // Rectangle from x 0 to 220 lets long area names wrap to the left of the
                        // colon at 230 instead of running off the edge.
                        System.Drawing.RectangleF r_area_adr = new System.Drawing.RectangleF(0, y_position, 220, (int)x1);

                        e.Graphics.DrawString(adr, itemNameFont, System.Drawing.Brushes.Black, r_area_adr, stringFormat1);
                        // The 16 taken off here is made up by the unconditional 18 added next, so
                        // the row after the area starts x1 + 2 below it.
                        y_position += (int)x1 - 16;
                    }

                    y_position += 18;
                    if (cust.address.address.ToString() != "")
                    {
                        e.Graphics.DrawString("عنوان", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                        // Same estimate with about 20 characters per line. Math.Round uses
                        // banker's rounding, so a 50-character address gives Math.Round(2.5) = 2,
                        // plus 1 line = 3, times 20 = 60 units.
                        double x1 = Math.Round((double)cust.address.address.Length / 20, 0);
                        x1 = x1 + (cust.address.address.Split('\n').Length);
                        if (x1 < 1) x1 = 1;
                        x1 = x1 * 20;
                        System.Drawing.RectangleF r_add_adr = new System.Drawing.RectangleF(0, y_position, 220, (int)x1);
                        e.Graphics.DrawString(cust.address.address.ToString(), itemNameFont, System.Drawing.Brushes.Black, r_add_adr, stringFormat1);
                        // Advances by the full estimate, since the building, floor and flat rows
                        // draw at y_position before stepping on.
                        y_position += (int)x1;
                    }
                    // Building and floor are single 16-unit rows printed only when their text is
                    // not empty.
                    if (cust.address.build_no.ToString() != "")
                    {
                        e.Graphics.DrawString("مبنى", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                        e.Graphics.DrawString(cust.address.build_no.ToString(), itemNameFont, System.Drawing.Brushes.Black, 220, y_position, stringFormat1);
                        y_position += 16;
                    }
                    if (cust.address.floor.ToString() != "")
                    {
                        e.Graphics.DrawString("دور ", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                        e.Graphics.DrawString(cust.address.floor.ToString(), itemNameFont, System.Drawing.Brushes.Black, 220, y_position, stringFormat1);
                        y_position += 16;
                    }
                    if (cust.address.flatno.ToString() != "")
                    {
                        e.Graphics.DrawString("شقة", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);

                        // Flat number uses the wrapping estimate like the address; the 16
                        // subtracted afterwards is restored by the mark or notes blocks, which
                        // step down before drawing.
                        double x1 = Math.Round((double)cust.address.flatno.Length / 20, 0);
                        x1 = x1 + (cust.address.flatno.Split('\n').Length);
                        if (x1 < 1) x1 = 1;
                        x1 = x1 * 20;

                        System.Drawing.RectangleF r_flat_adr = new System.Drawing.RectangleF(0, y_position, 220, (int)x1);

                        e.Graphics.DrawString(cust.address.flatno.ToString(), itemNameFont, System.Drawing.Brushes.Black, r_flat_adr, stringFormat1);
                        y_position += (int)x1 - 16;
                    }
                    if (cust.address.mark.ToString() != "")
                    {
                        y_position += 16;
                        e.Graphics.DrawString("علامة مميزة", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        // The mark label is wider, so its colon sits at 200 and the text box below
                        // is only 190 wide to stay left of it.
                        e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                        double x1 = Math.Round((double)cust.address.mark.Length / 20, 0);
                        x1 = x1 + (cust.address.mark.Split('\n').Length);
                        if (x1 < 1) x1 = 1;
                        x1 = x1 * 20;

                        System.Drawing.RectangleF r_flat_adr = new System.Drawing.RectangleF(0, y_position, 190, (int)x1);

                        e.Graphics.DrawString(cust.address.mark.ToString(), itemNameFont, System.Drawing.Brushes.Black, r_flat_adr, stringFormat1);
                        y_position += (int)x1 - 16;
                    }
                    // Address notes have no label: after a 26-unit gap they use a 280-wide box
                    // across almost the full line, with about 25 characters per estimated line.
                    if (cust.address.notes.ToString() != "")
                    {
                        y_position += 10;
                        y_position += 16;

                        double x1 = Math.Round((double)cust.address.notes.Length / 25, 0);
                        x1 = x1 + (cust.address.notes.Split('\n').Length);
                        if (x1 < 1) x1 = 1;
                        x1 = x1 * 20;

                        System.Drawing.RectangleF r_integData = new System.Drawing.RectangleF(0, y_position, 280, (int)x1);

                        e.Graphics.DrawString(cust.address.notes.ToString(), itemNameFont, System.Drawing.Brushes.Black, r_integData, stringFormat1);
                        y_position += (int)x1 - 16;


                    }
                }
                // A reservation row appears only when worthdatetime differs from OrderTime, and
                // only for orders with a delivery customer since it sits inside that block.
                if (orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    y_position += 16;
                    e.Graphics.DrawString("وقت الحجز", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString(), itemNameFont, System.Drawing.Brushes.Black, 190, y_position, stringFormat1);

                }

                y_position += 16;
                // Closing rule of the customer block; orders without a delivery customer skip
                // straight from the order or table rows to the item header.
                e.Graphics.DrawString("----------------------------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
            }
            y_position += 22;
            // Item table header: item name on the right at 283, quantity at 130, unit at 90, and
            // the value column drawn left-aligned from x 5 with stringFormat2.
            e.Graphics.DrawString("==============================================================", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
            y_position += 16;
            e.Graphics.DrawString("الصنف", printFont, System.Drawing.Brushes.Black, 283, y_position, stringFormat1);
            e.Graphics.DrawString("كمية", printFont, System.Drawing.Brushes.Black, 130, y_position, stringFormat1);
            e.Graphics.DrawString("وحدة", printFont, System.Drawing.Brushes.Black, 90, y_position, stringFormat1);
            e.Graphics.DrawString("قيمة", printFont, System.Drawing.Brushes.Black, 5, y_position, stringFormat2);
            y_position += 16;
            e.Graphics.DrawString("----------------------------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);

            y_position += 16;
            // An empty itemsForPrinting prints only the header and the closing rule. Each item's
            // name row height is estimated from its length alone, at about 13 characters per line.
            for (int i = 0; i < itemsForPrinting.Length; i++)
            {
                // No newline term here, only length: a 20-character name gives Math.Round(1.54) =
                // 2, times 22 = 44 units, while anything up to 19 characters rounds to at most 1
                // line of 22.
                double x1 = Math.Round((double)itemsForPrinting[i].item.Length / 13, 0);
                if (x1 < 1) x1 = 1;
                x1 = x1 * 22;

                // Name box spans x 120 to 285 so long names wrap within the item column, leaving
                // the quantity drawn with its right edge at 120 just left of it.
                System.Drawing.RectangleF r_itemName = new System.Drawing.RectangleF(120, y_position, 165, (int)x1);

                e.Graphics.DrawString(itemsForPrinting[i].item.ToString(), printFont, System.Drawing.Brushes.Black, r_itemName, stringFormat1);

                e.Graphics.DrawString(itemsForPrinting[i].quantity.ToString(), printFont, System.Drawing.Brushes.Black, 120, y_position, stringFormat1);
                e.Graphics.DrawString(itemsForPrinting[i].unit, itemNameFont, System.Drawing.Brushes.Black, 85, y_position, stringFormat1);
                // Line value is quantity times price rounded to one decimal, placed at the left
                // margin in left-to-right order so the numbers line up from the left.
                e.Graphics.DrawString(Math.Round(itemsForPrinting[i].quantity * itemsForPrinting[i].price, 1).ToString(), printFont, System.Drawing.Brushes.Black, 3, y_position, stringFormat2);
                y_position += (int)x1;
                // Per-item VAT line is added beneath the item only when the
                // HideItemVAT_FromReceipt setting is off and the item's VAT_Value is above zero,
                // costing an extra 22 units.
                if (!GeneralSetting.Settings.HideItemVAT_FromReceipt)
                    if (itemsForPrinting[i].VAT_Value > 0)
                    {
                        e.Graphics.DrawString("VAT   " + Math.Round(itemsForPrinting[i].VAT_Value, 2).ToString(), printFont, System.Drawing.Brushes.Black, 5, y_position, stringFormat2);
                        y_position += 22;
                    }

            }
            // Rule is drawn at the y left after the last item row without a further step, so it
            // sits right under the items.
            e.Graphics.DrawString("---------------------------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);

            // Mode 5 skips every money total, the amount due and the payment rows, adding only 24
            // units before the notes.
            if (!(txtprintMode == 5))
            {
                // Gross line before adjustments, shown only when a discount exists: billsum minus
                // service cost, added charge and VAT, plus the discount. With billsum 115,
                // servicecost 10, added 5, Total_VAT 0 and substracted 10 it prints 115 - 10 - 5 -
                // 0 + 10 = 110.
                if (orderForPrinting.substracted != 0)
                {
                    y_position += 16;
                    e.Graphics.DrawString("الاجمالى", itemNameFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString((orderForPrinting.billsum - orderForPrinting.servicecost - orderForPrinting.added - orderForPrinting.Total_VAT + orderForPrinting.substracted).ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                }
                // Delivery modes always print the service cost row, even when it is zero.
                if (txtprintMode == 7 || txtprintMode == 2)
                {
                    y_position += 20;
                    e.Graphics.DrawString("ديلفرى", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.servicecost.ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                }
                // The added charge and the discount are printed only when their text form is not
                // "0".
                if (orderForPrinting.added.ToString() != "0")
                {
                    y_position += 20;
                    e.Graphics.DrawString("خدمة", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.added.ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                }
                if (orderForPrinting.substracted.ToString() != "0")
                {
                    y_position += 20;
                    e.Graphics.DrawString("خصم", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.substracted.ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                }
                // With VAT the bill is split into a pre-VAT total rounded to two places and the
                // VAT itself: billsum 115 with Total_VAT 15 prints 100 and then 15.
                if (orderForPrinting.Total_VAT.ToString() != "0")
                {
                    y_position += 20;
                    e.Graphics.DrawString("اجمالى", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString(Math.Round(orderForPrinting.billsum - orderForPrinting.Total_VAT, 2).ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                    y_position += 20;
                    e.Graphics.DrawString("قيمة مضافة", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.Total_VAT.ToString(), itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                }
                // Double rule separates the adjustment rows from the amount due, drawn only if at
                // least one adjustment is non-zero.
                if (orderForPrinting.substracted != 0 || orderForPrinting.added != 0 || orderForPrinting.servicecost != 0 || orderForPrinting.Total_VAT != 0)
                {
                    y_position += 20;
                    e.Graphics.DrawString("===========================================================", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
                }
                y_position += 16;

                // Loyalty block needs both the Loyality_Cards version flag and a positive CardID.
                // Its first row adds DiscountForPoints back onto billsum to show the total before
                // the points discount.
                if (Versions.ProgramVersion.Loyality_Cards && orderForPrinting.CardID > 0)
                {
                    e.Graphics.DrawString("الاجمالى", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString((orderForPrinting.billsum + orderForPrinting.DiscountForPoints).ToString(), printFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                    y_position += 15;
                    e.Graphics.DrawString("نقاط الولاء", itemNameFont, System.Drawing.Brushes.Black, 120, y_position, stringFormat1);
                    y_position += 20;
                    e.Graphics.DrawString("كود الكارت", printFont, System.Drawing.Brushes.Black, 160, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 85, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.CardID.ToString(), printFont, System.Drawing.Brushes.Black, 75, y_position, stringFormat1);
                    y_position += 20;
                    // Prior balance is fetched for the customer as it stood before this order, and
                    // the current balance is derived from it: 100 prior, 20 used and 5 new print
                    // 100 - 20 + 5 = 85.
                    double CusCurPoints = Loyality_Cards_Processes.getCustPointsBalancePreOrder(orderForPrinting.DeliveryCustID, orderForPrinting.orderid);
                    e.Graphics.DrawString("رصيد سابق", printFont, System.Drawing.Brushes.Black, 160, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 85, y_position, stringFormat1);
                    e.Graphics.DrawString(CusCurPoints.ToString(), printFont, System.Drawing.Brushes.Black, 80, y_position, stringFormat1);
                    y_position += 20;

                    e.Graphics.DrawString("خصم النقاط", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 205, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.DiscountForPoints.ToString(), itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                    e.Graphics.DrawString("نقاط مستخدمة", printFont, System.Drawing.Brushes.Black, 165, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 65, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.usedPoints.ToString(), printFont, System.Drawing.Brushes.Black, 60, y_position, stringFormat1);
                    y_position += 20;
                    e.Graphics.DrawString("نقاط جديدة", printFont, System.Drawing.Brushes.Black, 160, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 80, y_position, stringFormat1);
                    e.Graphics.DrawString(orderForPrinting.newPoints.ToString(), printFont, System.Drawing.Brushes.Black, 70, y_position, stringFormat1);
                    y_position += 20;
                    e.Graphics.DrawString("الرصيد الحالى", printFont, System.Drawing.Brushes.Black, 165, y_position, stringFormat1);
                    e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 75, y_position, stringFormat1);
                    e.Graphics.DrawString((CusCurPoints - orderForPrinting.usedPoints + orderForPrinting.newPoints).ToString(), printFont, System.Drawing.Brushes.Black, 70, y_position, stringFormat1);
                    y_position += 20;
                }




                // Amount due is billsum as stored, in the larger bold font, followed by a 26-unit
                // gap.
                e.Graphics.DrawString("المطلوب", smallFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                e.Graphics.DrawString(":", smallBoldFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                e.Graphics.DrawString(orderForPrinting.billsum.ToString(), smallBoldFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                y_position += 26;
                // The paid stamp is printed only for delivery modes 2 and 7 whose order is flagged
                // as paid.
                if (orderForPrinting.paid && (txtprintMode == 7 || txtprintMode == 2))
                {
                    e.Graphics.DrawString("== الحساب خالص ==", itemNameFont, System.Drawing.Brushes.Black, 180, y_position, stringFormat1);
                    y_position += 20;
                }
                // Payment rows need a non-null Total_paid_print and mode 1 or 6. The first payment
                // row is always printed in that case, with a bank name only when Bankid is
                // positive.
                if (orderForPrinting.Total_paid_print != null)
                    if (txtprintMode == 1 || txtprintMode == 6)
                    {
                        Sales_Stocks.banks banks = new banks();

                        e.Graphics.DrawString("مدفوع", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                        e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 240, y_position, stringFormat1);
                        e.Graphics.DrawString(orderForPrinting.Bank1paid.ToString(), printFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                        string bank1_name = "";
                        if (orderForPrinting.Bankid > 0)
                            bank1_name = banks.GetBank(orderForPrinting.Bankid).bankname;
                        e.Graphics.DrawString(bank1_name, printFont, System.Drawing.Brushes.Black, 50, y_position, stringFormat2);

                        y_position += 20;
                        // A second payment row appears only when Bank2Paid is above zero, with the
                        // bank looked up from Bank2id.
                        if (orderForPrinting.Bank2Paid > 0)
                        {
                            e.Graphics.DrawString("مدفوع", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                            e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 240, y_position, stringFormat1);
                            e.Graphics.DrawString(orderForPrinting.Bank2Paid.ToString(), printFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                            e.Graphics.DrawString(banks.GetBank(orderForPrinting.Bank2id).bankname, printFont, System.Drawing.Brushes.Black, 50, y_position, stringFormat2);

                            y_position += 20;
                        }
                        // An empty Total_paid_print skips both total paid and change. The total
                        // paid row is shown only when its text differs from the first payment's
                        // text, so a single payment is not repeated, while the change row always
                        // follows.
                        if (orderForPrinting.Total_paid_print.Length > 0)
                        {
                            if (orderForPrinting.Total_paid_print != orderForPrinting.Bank1paid.ToString())
                            {
                                e.Graphics.DrawString("اجمالى المدفوع", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                                e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 170, y_position, stringFormat1);
                                e.Graphics.DrawString(orderForPrinting.Total_paid_print.ToString(), printFont, System.Drawing.Brushes.Black, 160, y_position, stringFormat1);
                                y_position += 20;
                            }

                            e.Graphics.DrawString("باقى", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                            e.Graphics.DrawString(":", printFont, System.Drawing.Brushes.Black, 240, y_position, stringFormat1);
                            e.Graphics.DrawString(orderForPrinting.change_print.ToString(), printFont, System.Drawing.Brushes.Black, 230, y_position, stringFormat1);
                            y_position += 20;
                        }

                    }
            }
            else
                y_position += 24;
            // Order notes are printed between rules for every mode except 7, using a 285-wide box
            // and about 25 characters per estimated line plus one per newline part.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null && !(txtprintMode == 7))
            {
                e.Graphics.DrawString("---------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
                y_position += 24;
                e.Graphics.DrawString("ملاحظات", itemNameFont, System.Drawing.Brushes.Black, 175, y_position, stringFormat1);
                y_position += 16;
                e.Graphics.DrawString("---------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
                y_position += 24;

                double x1 = Math.Round((double)orderForPrinting.check_notes.Length / 25, 0);
                x1 = x1 + (orderForPrinting.check_notes.Split('\n').Length);
                if (x1 < 1) x1 = 1;
                x1 = x1 * 20;

                System.Drawing.RectangleF r_integData = new System.Drawing.RectangleF(0, y_position, 285, (int)x1);

                e.Graphics.DrawString(orderForPrinting.check_notes, itemNameFont, System.Drawing.Brushes.Black, r_integData, stringFormat1);
                y_position += (int)x1;

                e.Graphics.DrawString("---------------------------------------------", printFont, System.Drawing.Brushes.Black, 285, y_position, stringFormat1);
                y_position += 24;
            }

            string EmpName = "";
            // Mode 7 names the delivery driver found by DeliverierID.
            if (txtprintMode == 7)
            {
                Sales_Stocks.employees employees = new Sales_Stocks.employees();
                EmpName = employees.GetEmployee(orderForPrinting.DeliverierID).empname;
                e.Graphics.DrawString("طيار ديلفرى", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                e.Graphics.DrawString(EmpName, itemNameFont, System.Drawing.Brushes.Black, 190, y_position, stringFormat1);
                y_position += 24;
            }
            // A non-zero MiterId adds another employee row; EmpName is simply overwritten, so both
            // rows can print on one receipt.
            if (orderForPrinting.MiterId != 0)
            {
                Sales_Stocks.employees employees = new Sales_Stocks.employees();
                EmpName = employees.GetEmployee(orderForPrinting.MiterId).empname;
                e.Graphics.DrawString("ميتر", printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                e.Graphics.DrawString(":", itemNameFont, System.Drawing.Brushes.Black, 200, y_position, stringFormat1);
                e.Graphics.DrawString(EmpName, itemNameFont, System.Drawing.Brushes.Black, 190, y_position, stringFormat1);
                y_position += 24;
            }

            Sales_Stocks.users users = new users();
            // Cashier name comes from the login of the static users.EmpId, not from any field of
            // the order being printed.
            e.Graphics.DrawString("كاشير :" + users.GetUser(Sales_Stocks.users.EmpId).loginname.ToString(), printFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
            y_position += 24;
            // The printSheekSerial setting switches the small bottom line between the numeric
            // orderid with a label and the bare OrderGuid text.
            if (GeneralSetting.Settings.printSheekSerial)
            {
                e.Graphics.DrawString("مسلسل : " + orderForPrinting.orderid.ToString(), serialFont, System.Drawing.Brushes.Black, 280, y_position, stringFormat1);
                y_position += 12;
            }
            else
            {
                e.Graphics.DrawString(orderForPrinting.OrderGuid, serialFont, System.Drawing.Brushes.Black, 260, y_position, stringFormat1);
                y_position += 12;
            }
            if (GeneralSetting.Settings.sheekFooter.ToString().Length != 0)
            {
                // Length / 20 is integer division before it becomes a float, so a 45-character
                // single-line footer gives 2 + 1 = 3, times 35 = 105 units for the 6 mm font, in a
                // 245-wide box.
                float SizeOfText = GeneralSetting.Settings.sheekFooter.ToString().Length / 20;
                SizeOfText = SizeOfText + (GeneralSetting.Settings.sheekFooter.Split('\n').Length);
                if (SizeOfText < 1) SizeOfText = 1;
                SizeOfText = SizeOfText * 35;
                System.Drawing.RectangleF r_integData = new System.Drawing.RectangleF(0, y_position, 245, SizeOfText);
                e.Graphics.DrawString(GeneralSetting.Settings.sheekFooter, mediumFont, System.Drawing.Brushes.Black, r_integData, stringFormat1);
                y_position += (int)SizeOfText;
            }
            // When printSheekQR is on, a QR object is filled with the English company name, the
            // tax record, the current time, billsum and Total_VAT, and the bitmap GenerateQR
            // returns is drawn in a 130 by 130 box at x 53.
            if (GeneralSetting.Settings.printSheekQR)
            {
                QR qrdata = new QR();
                qrdata.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                qrdata.VATReg = companyinfo_to_print.taxRecord;
                qrdata.DateTimeStr = DateTime.Now;
                qrdata.TotalAmt = orderForPrinting.billsum;
                qrdata.VatAmt = orderForPrinting.Total_VAT;
                Bitmap imageQR = Sales_Stocks.QR_Code.GenerateQR(qrdata);
                RectangleF r_integData = new RectangleF(53, y_position, 130, 130);
                e.Graphics.DrawImage(imageQR, r_integData);
                y_position += 130;
            }
        }
        #endregion
    }
}
