/*
 * Manages which suppliers are linked to which items, in one of two modes picked by the radio
 * buttons: choose a supplier and see or edit its items, or choose an item and see or edit its
 * suppliers. The item is chosen through a search box, a barcode box or the department/group
 * filters, all of which fill itemslist; the supplier is chosen through suppname. Each visible name
 * combo is paired with a hidden id combo (suppid, sdepartid, sgroupid) that is filled in the same
 * order and kept on the same index. The chosen item's code is cached in item_code. databind()
 * refreshes the grid from whichever side is selected, and clear() rebinds it for supplier code 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class Items_Suppliers : Form
    {
        /// <summary>
        /// Code of the item last picked in itemslist, or 0 for none. It is read by add, delete, F12
        /// and the item mode of databind(), and is kept even in supplier mode so a supplier/item
        /// pair can be added from either mode.
        /// </summary>
        int item_code = 0;
        public Items_Suppliers()
        {
            InitializeComponent();
            if (Sale_Stock.NOBarcode)
            {
                this.barcode.Visible = false;
                barcode_label.Visible = false;

            }

        }

        /// <summary>
        /// The order matters: the department and group lists are filled first, then items for group
        /// 0 and department 0, which the full search list below then replaces. Suppliers are filled
        /// last. Setting with_suppliers.Checked fires its handler, which relabels the controls and
        /// clears the grid, so the form opens in supplier mode even though the designer checks
        /// with_items.
        /// </summary>
        private void Items_Suppliers_Load(object sender, EventArgs e)
        {
            getdeparts();
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
            getsgroups(0);
            databind(0, 0);

            items Items = new items();

            DataSet Itemdds = Items.GetSearchedItemsDS("");

            this.itemslist.DataSource = Itemdds.Tables[0];
            this.itemslist.DisplayMember = "itemname";
            this.itemslist.ValueMember = "itemcode";
            // ResetText clears the shown text so no item looks chosen before the user picks one.
            this.itemslist.ResetText();
            this.itemslist.DroppedDown = false;


            suppliers Suppliers = new suppliers();
            
            // Names and ids are added as pairs, so index i in suppname and index i in suppid are
            // the same supplier; every refill must keep this pairing.
            foreach (supplier s in Suppliers.GetAllsuppliers())
            {
                suppname.Items.Add(s.suppname);
                suppid.Items.Add(s.suppid);

            }
            with_suppliers.Checked = true;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Moves the hidden id combo to the same index; that combo's handler does the actual
        /// loading.
        /// </summary>
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        /// <summary>
        /// If groups belong to departments, picking a department reloads the group list for it;
        /// int.Parse throws if the id text is not numeric. Otherwise items are filtered by the
        /// current group and department together. TryParse leaves 0 when a combo is empty, so with
        /// no group picked yet the call is databind(0, depcode).
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (sdepartid.SelectedIndex!=-1)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int gropcode = 0;
                    int.TryParse(sgroupid.Text.ToString(), out gropcode);
                    int depcode = 0;
                    int.TryParse(sdepartid.Text.ToString(), out depcode);
                    databind(gropcode, depcode);}
                
            }
        }

        /// <summary>
        /// When groups are tied to departments, depcode stays 0 and the item filter uses the group
        /// alone; in the separated layout both codes are passed.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                int gropcode = 0;
                int.TryParse(sgroupid.Text.ToString(), out gropcode);
                int depcode = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                int.TryParse(sdepartid.Text.ToString(), out depcode);
                databind(gropcode, depcode);
            }
        }
        /// <summary>
        /// Loads the items of group g and department d into itemslist with the same display and
        /// value columns as the search path, then clears the shown text.
        /// </summary>
        void databind(int g, int d)
        {
            items Items = new items();

            DataSet Itemdds = Items.GetGroupItemsDS(g, d);

            this.itemslist.DataSource = Itemdds.Tables[0];
            this.itemslist.DisplayMember = "itemname";
            this.itemslist.ValueMember = "itemcode";
            this.itemslist.ResetText();
        }
        /// <summary>
        /// Both combos are cleared and refilled in pairs so the index sync in the
        /// SelectedIndexChanged handlers stays valid.
        /// </summary>
        void getdeparts()
        {
            departs deps = new departs();
            Department[] departs = deps.GetAllDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            foreach (Department d in departs)
            {
                sdepart.Items.Add(d.departname);
                sdepartid.Items.Add(d.departid);
            }
        }
        /// <summary>
        /// g is a department id; 0 loads every group, any other value loads only that department's
        /// groups.
        /// </summary>
        void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups groups = new groups();
            group[] sgroups;
            if(g!=0)
            sgroups = groups.GetDepartAllGroups(g);
            else
                sgroups=groups.GetAllGroups();
            foreach(group s in sgroups)
            {
                sgroup.Items.Add(s.groupname);
                sgroupid.Items.Add(s.groupcode);
            }
        }

        /// <summary>
        /// If SelectedValue is null, ToString throws and the empty catch leaves item_code at its
        /// previous value; non-numeric text makes TryParse set it to 0. The grid is touched only in
        /// item mode: a valid choice loads that item's suppliers, anything else clears the grid.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out item_code);
            }
            catch { }

            if (item_code != 0 && itemslist.SelectedIndex != -1 && with_items.Checked)
            {
                databind();

            }
            else if (with_items.Checked)
            {
                clear();
            }
           
        }

        /// <summary>
        /// Acts only on Enter (character 13). The barcode is resolved to an item code, and the item
        /// is then selected by setting itemslist.Text to its name.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                
                items Items = new items();
                string bar = this.barcode.Text.ToString();
                int ic = 0;
                string batch;
                // Only the returned item code is used; the ic and batch outputs are not read
                // further here.
                int itemcode = Items.GetBarcodeItemCode(ref bar, out ic, out batch);
                if (itemcode > 0)
                {
                    string Item_name = Items.GetItemName(itemcode);
                    itemslist.Text = Item_name;
                   
                    // The current list may be filtered by a search or a group and so may not
                    // contain the item, which leaves SelectedIndex at -1. In that case the full
                    // list is reloaded and the name is set again.
                    if (itemslist.SelectedIndex == -1)
                    {
                        searchitems.ResetText();

                        DataSet itemsDS = Items.GetSearchedItemsDS("");
                       
                        this.itemslist.DataSource = itemsDS.Tables[0];
                        this.itemslist.DisplayMember = "itemname";
                        this.itemslist.ValueMember = "itemcode";
                        itemslist.Text = Item_name;
                        itemslist.DroppedDown = false;
                    }
                }
                else
                {
                    this.barcode.ResetText();
                    this.barcode.Focus();
                    MessageBox.Show("باركود غير مسجل");
                }
            }
        }

        /// <summary>
        /// The query runs only while the search box has focus, so text changes made in code
        /// (placeholder restore, ResetText from the barcode path) do not trigger a search. The
        /// drop-down is closed when the search returns no rows.
        /// </summary>
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            itemslist.DroppedDown = true;
            if (searchitems.Focused)
            {
                items Items = new items();
                DataSet itemsDS = Items.GetSearchedItemsDS(searchitems.Text.ToString());
                if (itemsDS.Tables[0].Rows.Count == 0)
                {

                    itemslist.DroppedDown = false;
                }
                else
                {
                    itemslist.DroppedDown = true;

                }
                Cursor.Current = Cursors.Default;
                this.itemslist.DataSource = itemsDS.Tables[0];
                this.itemslist.DisplayMember = "itemname";
                this.itemslist.ValueMember = "itemcode";
            }
        }

        /// <summary>
        /// Puts the grey placeholder back when the box is left empty; searchitems_Enter removes it
        /// only when the text equals the placeholder exactly, so typed text survives leaving and
        /// re-entering the box.
        /// </summary>
        private void searchitems_Leave(object sender, EventArgs e)
        {
            if ((!searchitems.Focused) && (searchitems.Text.ToString() == ""))
            {

                searchitems.Text = "ابحث فى الاصناف من هنا";
                searchitems.ForeColor = System.Drawing.Color.Gray;

            }
        }

        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = System.Drawing.Color.Black;

                searchitems.ResetText();

            }
        }

        /// <summary>
        /// suppname and suppid set each other's index. The second assignment sets the value it
        /// already has, which raises no further change event, so the two handlers do not loop.
        /// </summary>
        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppid.SelectedIndex = suppname.SelectedIndex;
        }

        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
            // In supplier mode a chosen supplier loads its items, and a cleared choice (-1) clears
            // the grid; in item mode the grid is left alone.
            if (suppid.SelectedIndex != -1 && with_suppliers.Checked)
            {
                databind();

            }
            else if (with_suppliers.Checked)
            {
                clear();
            }
        }

        /// <summary>
        /// Rebuilds both supplier combos in matching order from the search result, but only while
        /// the box has focus. ResetText then clears the shown name, so no supplier stays chosen
        /// until the user picks again.
        /// </summary>
        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            if (serach_supps.Focused)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers Suppliers = new suppliers();
                foreach (supplier s in Suppliers.Searchsuppliers(serach_supps.Text.ToString(), true))
                {
                    suppname.Items.Add(s.suppname);
                    suppid.Items.Add(s.suppid);

                }
                suppname.ResetText();
            }
        }

        private void serach_supps_Enter(object sender, EventArgs e)
        {
            if (serach_supps.Text.ToString() == "ابحث فى الموردين من هنا")
            {
                serach_supps.ForeColor = System.Drawing.Color.Black;

                serach_supps.ResetText();

            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the focused control.
        /// KeyData is compared as a string, so a key pressed with a modifier such as Shift+F1 does
        /// not match.
        /// </summary>
        private void Items_Suppliers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter on an empty item combo jumps back to the search box; Enter in the search
                // box moves to the item list and opens it.
                if (itemslist.Focused && itemslist.Text.Length == 0)
                {
                    searchitems.Focus();
                }
                else if(searchitems.Focused)
                {

                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                
            }
            else if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                search_panel.Visible = true;
                classing_panel.Visible = false;
                searchitems.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                search_panel.Visible = false;
                classing_panel.Visible = true;
                sdepart.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F11.ToString())
            {
                // F11 opens the data form for the selected supplier; int.Parse throws if the
                // hidden id text is not numeric. With no supplier chosen, focus moves to the
                // supplier combo instead.
                if (suppid.SelectedIndex != -1)
                {
                    int custcode = int.Parse(suppid.Text.ToString());
                    CustSupp_data custsup = new CustSupp_data(custcode, true);
                    custsup.Show();
                }
                else
                {
                    suppname.Focus();

                }
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                int ic = item_code;
                if (ic != 0)
                {
                    itemdata id = new itemdata(ic);
                    id.Show();
                }
            }
         
        }

        /// <summary>
        /// A radio change fires the handlers of both buttons, one for the button being checked and
        /// one for the button being unchecked. Only with_suppliers_CheckedChanged calls clear()
        /// unconditionally, so the grid is cleared on every mode switch, in either direction.
        /// </summary>
        private void with_items_CheckedChanged(object sender, EventArgs e)
        {
            if (with_items.Checked)
            {
                addItemSupp.Text = "اضافة مورد";
                // The ename column shows the other side's names: supplier names in item mode, item
                // names in supplier mode. The hidden ecode column holds the matching codes that
                // the delete handler reads.
                itemSuppsGV.Columns["ename"].HeaderText = "الـمــورد";
                bind_item.Visible = true;
                bind_supp.Visible = false;
            }
        }

        private void with_suppliers_CheckedChanged(object sender, EventArgs e)
        {
            if (with_suppliers.Checked)
            {
                addItemSupp.Text = "اضافة صنف";
                itemSuppsGV.Columns["ename"].HeaderText = "الـصــنـف";
                bind_supp.Visible = true;
                bind_item.Visible = false;
            }
            clear();
        }
        /// <summary>
        /// Supplier mode with a supplier chosen shows that supplier's items. Otherwise, if
        /// item_code is set, the item's suppliers are shown, even in supplier mode when no supplier
        /// is chosen. With neither set, the grid keeps its current data.
        /// </summary>
        void databind()
        {
            items_supplier ItSupps = new items_supplier();
            if (with_suppliers.Checked && suppid.SelectedIndex != -1) //عرض اصناف المورد
            {
                int suppcode = int.Parse(suppid.Text.ToString());
                itemSuppsGV.DataSource = ItSupps.Supplier_items(suppcode).Tables[0];

            }
            else if (item_code != 0) // عرض موردى الصنف
            {
                this.itemSuppsGV.DataSource = ItSupps.Item_suppliers(item_code).Tables[0];
            }

        }

        /// <summary>
        /// Needs both an item and a supplier whatever the mode. AItemSupplier is checked first so
        /// an existing pair is reported rather than added twice.
        /// </summary>
        private void addItemSupp_Click(object sender, EventArgs e)
        {
            if (item_code == 0)
            {
                MessageBox.Show("يرجى اختيار صنف اولا");
            }
            else if (suppid.SelectedIndex == -1 || suppname.Text == "")
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
            }
            else
            {
                items_supplier Is = new items_supplier();
                int Sup = int.Parse(suppid.Text.ToString());
                if (Is.AItemSupplier(item_code, Sup))
                {
                    MessageBox.Show("تم اضافة المورد/الصنف سابقا");
                }
                else
                {
                    Is.AddItemSupplier(item_code, Sup);
                    MessageBox.Show("تم الحفظ");
                    databind();
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the supplier-item list for supplier code 0 instead of setting
        /// DataSource to null, so the grid keeps its bound column layout.
        /// </summary>
        private void clear()
        {
            items_supplier ItSupps = new items_supplier();
            itemSuppsGV.DataSource = ItSupps.Supplier_items(0).Tables[0];

        }
        private void itemSuppsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row-header column give -1 indices and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (itemSuppsGV.Columns[e.ColumnIndex].Name == "del")//حذف الصنف/المورد
                {
                    int itemcode = 0, suppcode = 0;
                    // ecode means different things by mode: in supplier mode it is the item code,
                    // paired with the chosen supplier; in item mode it is the supplier code,
                    // paired with item_code.
                    if (with_suppliers.Checked)
                    {
                        int.TryParse(itemSuppsGV.Rows[e.RowIndex].Cells["ecode"].Value.ToString(), out itemcode);
                        int.TryParse(suppid.Text.ToString(), out suppcode);
                    }
                    else if (with_items.Checked)
                    {
                        int.TryParse(itemSuppsGV.Rows[e.RowIndex].Cells["ecode"].Value.ToString(), out suppcode);
                        itemcode = item_code;
                    }

                    if (with_items.Checked && item_code == 0)
                    {
                        MessageBox.Show("يرجى اختيار صنف اولا");
                    }
                    else if (with_suppliers.Checked && suppid.SelectedIndex == -1)
                    {
                        MessageBox.Show("يرجى اختيار مورد اولا");
                    }
                    else
                    {
                        // The pair is deleted only after a Yes answer, and the grid is then
                        // rebound for the same selection.
                        DialogResult dr = MessageBox.Show("هل تريد بالتاكيد حذف الصنف / المورد", "تاكيد الحذف", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            items_supplier sResult = new items_supplier();
                            sResult.DelItemSupplier(itemcode, suppcode);
                            databind();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Manual refresh for supplier mode; bind_item does the same for item mode, and only the
        /// button of the current mode is visible.
        /// </summary>
        private void bind_supp_Click(object sender, EventArgs e)
        {
            if (suppid.SelectedIndex == -1 || suppname.Text == "")
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
            }
            else
            {
                databind();

            }
        }

        private void bind_item_Click(object sender, EventArgs e)
        {
            if(item_code==0)
            {
                MessageBox.Show("يرجى اختيار صنف اولا");
            }
            else
            {
                databind();

            }
        }

        private void exitf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Centers the title, the top panel and the grid horizontally, and stretches the grid down
        /// to 50 pixels from the bottom of the form. For example, a form height of 700 with the
        /// grid top at 228 gives a grid height of 700 - 278 = 422. Invalidate makes the gradient
        /// repaint at the new size.
        /// </summary>
        private void Items_Suppliers_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            panel1.Left = (this.Width - panel1.Width) / 2;
            itemSuppsGV.Left = (this.Width - itemSuppsGV.Width) / 2;
            itemSuppsGV.Height = this.Height - (itemSuppsGV.Top + 50);
            this.Invalidate();
        }

        private void Items_Suppliers_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float align = 0f, speed = 0f;
                // The brush runs from the bottom of the client area to the top. Its Red end colors
                // are replaced by InterpolationColors, whose positions must start at 0 and end at
                // 1.
                System.Drawing.Drawing2D.LinearGradientBrush brush =
                   new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height),
                   new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
                blend.Colors =

                    new System.Drawing.Color[] {
                                                Sales_Stocks.Sale_Stock.color1_data,
                                                Sales_Stocks.Sale_Stock.color2_data,
                                                Sales_Stocks.Sale_Stock.color3_data};

                // With align at 0, color1 and color2 both sit at the bottom and the fill blends
                // from there to color3 at the top.
                blend.Positions = new float[] { 0.0F, align, 1.0F };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                align += speed;
                if (align > 1.0F || align < 0.0f)
                    speed = -speed;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The count is fetched first only for the confirmation text. The operation then returns
        /// its own count, which is what the result message shows, and the grid is refreshed for the
        /// current selection.
        /// </summary>
        private void supp_item_purchasing_Click(object sender, EventArgs e)
        {
            items_supplier Is = new items_supplier();
            int itemscount = Is.Supplier_Item_purchasing_count();
            DialogResult DR = MessageBox.Show("هل انت متاكد من تنفيذ هذه العملية \n اضافة " + itemscount + " مورد / صنف \nحيث لا يمكن التراجع عن هذه العملية", "تاكيد اجراء العملية", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (DR == System.Windows.Forms.DialogResult.Yes)
            {
                itemscount = Is.Supplier_Item_purchasing();
                MessageBox.Show("تم التنفيذ بنجاح\nتم اضافة " + itemscount + " مورد / صنف ");
                databind();
            }
        }

        /// <summary>
        /// Same confirm-then-run pattern, here for emptying every supplier/item link after showing
        /// how many exist.
        /// </summary>
        private void del_item_supps_Click(object sender, EventArgs e)
        {
            items_supplier Is = new items_supplier();
            int itemscount = Is.All_Supplier_Item_count();
            DialogResult DR = MessageBox.Show("هل انت متاكد من تنفيذ هذه العملية \n حذف " + itemscount + " مورد / صنف \nحيث لا يمكن التراجع عن هذه العملية", "تاكيد اجراء العملية", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DR == System.Windows.Forms.DialogResult.Yes)
            {
                itemscount = Is.Supplier_Item_Emptying();
                MessageBox.Show("تم التنفيذ بنجاح\nتم حذف  " + itemscount + " مورد / صنف ");
                databind();
            }
        }

        /// <summary>
        /// Same pattern again, using Un_Supplier_Item_count for the confirmation and
        /// Un_Supplier_Item_delete for the actual removal.
        /// </summary>
        private void un_supp_item_Click(object sender, EventArgs e)
        {
            items_supplier Is = new items_supplier();
            int itemscount = Is.Un_Supplier_Item_count();
            DialogResult DR = MessageBox.Show("هل انت متاكد من تنفيذ هذه العملية \n حذف " + itemscount + " مورد / صنف \nحيث لا يمكن التراجع عن هذه العملية", "تاكيد اجراء العملية", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DR == System.Windows.Forms.DialogResult.Yes)
            {
                itemscount = Is.Un_Supplier_Item_delete();
                MessageBox.Show("تم التنفيذ بنجاح\nتم حذف  " + itemscount + " مورد / صنف ");
                databind();
            }
        }
    }
}
