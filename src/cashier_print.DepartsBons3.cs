/*
 * Draws a preparation slip for one order onto a print page. It prints a header naming the order
 * type, the kitchen name, the order number and the logged-in user, then optional section and table
 * rows, a three-column list built from ditems, optional notes, an optional MiterId line and the
 * current time. As a PrintPage handler it reads txtprintMode, ktchnNme, orderForPrinting and
 * ditems from the form, so these must be set before printing starts. A single running Offset
 * carries the vertical position from block to block, and each draw call places text at a fixed x
 * and the current Offset. Everything goes on one page because HasMorePages is left at false.
 */
using System;
using System.Drawing;
using System.Windows.Forms; 
using System.Drawing.Printing;

namespace Sales_Stocks
{
    public partial class cashier_print:Form
    {
        /// <summary>
        /// The vertical layout depends on the order in which blocks are drawn, so moving a block
        /// means moving its Offset increments along with it.
        /// </summary>
        private void  printdepartsbons3_PrintPage(object sender, PrintPageEventArgs e)
        {
            // One format is shared by every string: near alignment on both axes, national digit
            // substitution and right-to-left direction. This makes Arabic and Latin labels follow
            // the same anchoring rule, with larger x values sitting further right on the slip.
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat(0, 1);
            drawFormat.Alignment =(StringAlignment)  StringAlignment.Near;
            drawFormat.LineAlignment = (StringAlignment)StringAlignment.Near;
            drawFormat.SetDigitSubstitution(1,StringDigitSubstitute.National);
            drawFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            // Tahoma fonts sized in millimeters, so text size follows the page's physical units
            // rather than the printer's resolution.
            System.Drawing.Font printFont1 = new System.Drawing.Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont2 = new System.Drawing.Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont3 = new System.Drawing.Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont4 = new System.Drawing.Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont5 = new System.Drawing.Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont6 = new System.Drawing.Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont7 = new System.Drawing.Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            System.Drawing.Font printFont8 = new System.Drawing.Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

            string mode = "";
            // Picks the order-type caption from txtprintMode. Within a branch a later version
            // check overrides an earlier one, so in mode 1 InResturant wins when both flags are
            // set. Any mode outside 1 to 6 leaves mode empty, and the caption line then prints as
            // four asterisks.
            if (txtprintMode == 1)
            {
                mode = "Take Away سفرى";
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    mode = orders.Order_Type[1];
                if (Versions.ProgramVersion.InResturant)
                    mode = "طلب سفرى";
            }
            else if (txtprintMode == 2)
            {
                mode = "Delivery توصيل ";
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    mode = "Delivery Bil فاتورة ديلفرى";
            }
            else if (txtprintMode == 3 || txtprintMode == 6)
            {
                mode = "Resturant Order اوردر صالة";
                if (Versions.ProgramVersion.InResturant)
                    mode = "طلب محلى";
            }
            else if (txtprintMode == 4)
            {
                mode = "Resturant Order اوردر صالة";
                if (Versions.ProgramVersion.InResturant)
                    mode = "طلب محلى";
            }
            else if (txtprintMode == 5)
            {
                mode = "Hosting اوردر ضيافة";
            }

                // Offset starts near the top and each header line adds 24 to it. A value and its
                // labels on the same row all share one Offset.
                int Offset = 1;
                e.Graphics.DrawString("******طلب تنفيذ اوردر ******", printFont3, Brushes.Black, 275, Offset,drawFormat);
                Offset += 24;
                e.Graphics.DrawString("**Order Prepraing Request**", printFont3, Brushes.Black, 275, Offset, drawFormat);
                Offset += 24;
                e.Graphics.DrawString("**" + mode+"**", printFont3, Brushes.Black, 250,Offset,drawFormat);
                Offset += 24;
                e.Graphics.DrawString(ktchnNme, printFont4, Brushes.Black, 250,Offset,drawFormat);
                Offset += 24;
                // The order number, its colons and its labels in both languages sit on one row at
                // different x positions.
                e.Graphics.DrawString(orderForPrinting.Processno.ToString(), printFont4, Brushes.Black, 185, Offset, drawFormat);
                e.Graphics.DrawString(":", printFont3, Brushes.Black, 200, Offset, drawFormat);

                e.Graphics.DrawString("رقم الاوردر", printFont3, Brushes.Black, 280, Offset, drawFormat);
                e.Graphics.DrawString("Order NO", printFont1, Brushes.Black, 75, Offset, drawFormat);
                e.Graphics.DrawString(":", printFont1, Brushes.Black, 80, Offset, drawFormat);


                Offset += 24;
                // Looks up the current user through the static users.EmpId to fill the cashier
                // row.
                users usrClass = new users();
                e.Graphics.DrawString(usrClass.GetUser(users.EmpId).loginname.ToString(), printFont2, Brushes.Black, 200, Offset, drawFormat);
                e.Graphics.DrawString(":", printFont1, Brushes.Black, 230, Offset, drawFormat);
                e.Graphics.DrawString("كاشير", printFont1, Brushes.Black, 270, Offset, drawFormat);
                e.Graphics.DrawString("Cashier", printFont1, Brushes.Black, 65, Offset, drawFormat);
                e.Graphics.DrawString(":", printFont1, Brushes.Black, 70, Offset, drawFormat);

                Offset += 17;
                // Only mode 4 prints table details. The section row appears only when
                // Sale_Stock.restruant_tables_sections is on, and each printed row adds 22 to
                // Offset.
                if (txtprintMode == 4)
                {
                    tables tblClass = new tables();
                    table tbl =tblClass.GetTable( orderForPrinting.tableno);
                    if (Sale_Stock.restruant_tables_sections)
                    {
                        sections sctnClass = new sections();
                        e.Graphics.DrawString(sctnClass.GetSection(tbl.sectionid).sectionname.ToString(), printFont2, Brushes.Black, 190, Offset, drawFormat);
                        e.Graphics.DrawString(":", printFont2, Brushes.Black, 200, Offset, drawFormat);

                        e.Graphics.DrawString("القسـم", printFont1, Brushes.Black, 270, Offset, drawFormat);
                        e.Graphics.DrawString("Section", printFont1, Brushes.Black, 75, Offset, drawFormat);
                        e.Graphics.DrawString(":", printFont1, Brushes.Black, 80, Offset, drawFormat);
                        Offset += 22;
                    }
                    e.Graphics.DrawString(tbl.tablename.ToString(), printFont2, Brushes.Black, 190, Offset, drawFormat);
                    e.Graphics.DrawString(":", printFont2, Brushes.Black, 200, Offset, drawFormat);

                    e.Graphics.DrawString("الطاولة", printFont1, Brushes.Black, 270, Offset, drawFormat);
                    e.Graphics.DrawString("Table", printFont1, Brushes.Black, 75, Offset, drawFormat);
                    e.Graphics.DrawString(":", printFont1, Brushes.Black, 80, Offset, drawFormat);
                    Offset += 22;
                }

                e.Graphics.DrawString("==============================================", printFont2, Brushes.Black, 285, Offset, drawFormat);
                Offset += 18;
                e.Graphics.DrawString("الـصــنـــف", printFont1, Brushes.Black, 280, Offset, drawFormat);
                e.Graphics.DrawString("الكمية", printFont1, Brushes.Black, 100, Offset, drawFormat);
                e.Graphics.DrawString("الوحدة", printFont1, Brushes.Black, 50, Offset, drawFormat);
                Offset += 20;
                e.Graphics.DrawString("Item", printFont1, Brushes.Black, 280, Offset, drawFormat);
                e.Graphics.DrawString("Qty", printFont1, Brushes.Black, 100, Offset, drawFormat);
                e.Graphics.DrawString("Unit", printFont1, Brushes.Black, 50, Offset, drawFormat);
                Offset += 20;
                e.Graphics.DrawString("---------------------------------------------", printFont2, Brushes.Black, 285, Offset, drawFormat);
                Offset += 20;
                // One row per entry in the first dimension of ditems. Column 0 is drawn under the
                // item heading, column 1 under quantity and column 2 under unit.
                for (int i = 0; i < ditems.GetLength(0); i++)
                {
                    double relm = 1;
                    // Row height grows with the item name: its length divided by 13 and rounded,
                    // raised to at least 1, then times 22. A 20-character name gives 1.54, which
                    // rounds to 2, so the row is 44 high. A 6-character name rounds to 0 and is
                    // raised to 1, so the row is 22 high.
                    relm = Math.Round((ditems[i, 0].ToString().Length / 13.0), 0);
                    if (relm < 1)
                        relm = 1;
                    relm = relm * 22;
                    // The name wraps inside a rectangle 190 wide with that height, while quantity
                    // and unit are drawn at single points on the same Offset.
                    RectangleF rect = new RectangleF(95, Offset, 190,(int) relm);

                    e.Graphics.DrawString(ditems[i, 0].ToString(), printFont2, Brushes.Black, rect, drawFormat);


                    e.Graphics.DrawString(ditems[i, 1].ToString(), printFont2, Brushes.Black, 95, Offset, drawFormat);
                    e.Graphics.DrawString(ditems[i, 2].ToString(), printFont4, Brushes.Black, 45, Offset, drawFormat);
                    // Advances by the computed row height so the next row starts below any wrapped
                    // name.
                    Offset = Offset + (int)relm;
                }
                e.Graphics.DrawString("==============================================", printFont2, Brushes.Black, 285, Offset, drawFormat);
                // The notes block is skipped when check_notes is empty or null.
                if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null)
                {
                    Offset += 24;
                    e.Graphics.DrawString("Notes/ملاحظات", printFont2, Brushes.Black, 175, Offset, drawFormat);
                    Offset += 18;
                    e.Graphics.DrawString("---------------------------------------------", printFont2, Brushes.Black, 285, Offset, drawFormat);
                    Offset += 24;
                    double relm = 1;
                    // Notes height counts both the length divided by 30 and rounded, and the
                    // number of lines split on '\n', then multiplies by 20. A 45-character note on
                    // one line gives 1.5, which rounds to 2, plus 1 line, so 3 times 20 is 60.
                    relm = Math.Round((orderForPrinting.check_notes.Length / 30.0), 0);
                    relm += orderForPrinting.check_notes.Split('\n').Length;
                    if (relm < 1)
                        relm = 1;
                    relm = relm * 20;
                    // Notes wrap in a rectangle spanning x from 0 to 285, wider than the item
                    // column.
                    RectangleF rect = new RectangleF(0,Offset, 285, (int)relm);
                    e.Graphics.DrawString(orderForPrinting.check_notes, printFont2, Brushes.Black, rect, drawFormat);
                    // Offset moves past the notes rectangle so the closing dashed rule lands below
                    // the text.
                    Offset = Offset + (int)relm;
                    e.Graphics.DrawString("---------------------------------------------", printFont2, Brushes.Black, 285,Offset, drawFormat);

                }
                // Prints only for mode 4 orders whose MiterId is non-zero, looking up the
                // employee's name by that id.
                if (txtprintMode == 4 && orderForPrinting.MiterId != 0)
                {
                    Offset += 22;
                    employees empClass = new employees();
                    string miter = empClass.GetEmployee(orderForPrinting.MiterId).empname;
                    e.Graphics.DrawString("ميتر", printFont1, Brushes.Black, 280, Offset, drawFormat);
                    e.Graphics.DrawString(":", printFont2, Brushes.Black, 200, Offset, drawFormat);
                    e.Graphics.DrawString(miter, printFont2, Brushes.Black, 190, Offset, drawFormat);

                    e.Graphics.DrawString("Miter", printFont1, Brushes.Black, 5, Offset, drawFormat);
                    e.Graphics.DrawString(":", printFont2, Brushes.Black, 60, Offset, drawFormat);
                }

                // The slip ends with the current local date and time, formatted by the current
                // culture at the moment the page is drawn.
                Offset += 24;
                e.Graphics.DrawString(DateTime.Now.ToString(), printFont1, Brushes.Black, 285, Offset, drawFormat);

        }
    }
}
