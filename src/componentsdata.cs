/*
 * Lets the user view and edit the list of component items that make up a compound item, plus the
 * output quantity and unit of that compound. On load, Gnomode puts the form in view mode, databind
 * fills the compound list, databinditems fills the item picker and getdeparts fills the department
 * combos. Clicking a compound sets the shared fields itemcode and compound_id, then
 * bindcompontents loads its units, output quantity and component rows. Edit switches to Geditmode,
 * where rows are added, edited or deleted in the grid only. Save checks every row, sends them to
 * SaveCompound and reloads. Each name combo is paired with a hidden id combo filled at the same
 * indexes, and handlers keep their SelectedIndex values equal.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
//اصناف تركيبات
namespace Sales_Stocks
{
    public partial class componentsdata : Form
    {
        /// <summary>
        /// Item code of the compound picked in compoundsGV. Zero means none is picked, and
        /// edit_Click will not enter edit mode while it is zero.
        /// </summary>
        int itemcode = 0;
        /// <summary>
        /// Compound record id, looked up from itemcode on a row click and replaced by the id
        /// SaveCompound returns. print_Click refuses to print the current compound while it is
        /// zero.
        /// </summary>
        int compound_id = 0;
        public componentsdata()
        {
            InitializeComponent();
            // The two radio buttons share the form as container, so checking one unchecks the
            // other. The later check wins: with both systems on, compound_items ends checked; with
            // both off, both are hidden and synthesis_item ends checked.
            if (!Sale_Stock.IndustrySystem) { synthesis_item.Visible = false; compound_items.Checked = true; }
            else synthesis_item.Checked = true;
            if (!Sale_Stock.CostControlSystem) { compound_items.Visible = false; synthesis_item.Checked = true; }
            else compound_items.Checked = true;
        }
        private void componentsdata_Load(object sender, EventArgs e)
        {
            // Runs first so the edit and delete button columns and the entry panels are already
            // hidden or disabled before any data appears.
            Gnomode();
            // databind reads the radio states the constructor has just set to choose which
            // compounds to list.
            databind();
            databinditems();
            getdeparts();
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Fills both department pairs in one loop at matching positions, so a name's index is also
        /// its id's index, which the index-sync handlers rely on.
        /// </summary>
        private void getdeparts()
        {
            departs clsdeparts = new departs();
            Department[] Deparstments = clsdeparts.GetAllDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            departname.Items.Clear();
            departid.Items.Clear();
            foreach (Department dep in Deparstments)
            {
                sdepart.Items.Add(dep.departname);
                sdepartid.Items.Add(dep.departid);
                departname.Items.Add(dep.departname);
                departid.Items.Add(dep.departid);              
            }
        }  
        private void databind()
        {
            // The grid is cleared before filling, so row i below is always the row just added.
            compoundsGV.Rows.Clear();
            item[] item;
            items items = new items();
            // The two checked flags are passed as the filter for which kind of compound items to
            // list.
            item = items.GetCompoundItems(compound_items.Checked,synthesis_item.Checked);
            for (int i = 0; i < item.Length; i++)
            {
                compoundsGV.Rows.Add();
                // Cells by position: 0 item code, 1 name, 2 compound id, matching the column order
                // groupcode, groupname, compoundid; compoundsGV_CellClick reads item code from
                // cell 0.
                compoundsGV.Rows[i].Cells[0].Value = item[i].itemcode;
                compoundsGV.Rows[i].Cells[1].Value = item[i].itemname;
                compoundsGV.Rows[i].Cells[2].Value = item[i].compoundid;
            }
        }
        private void databinditems()
        {
            // Rows are added by hand here, but the search and group handlers later set DataSource
            // instead; the columns' DataPropertyName values make both ways fill the same columns.
            itemsGV.Rows.Clear();
            item[] item;
            items items = new items();
            item = items.GetItems();
            for (int i = 0; i < item.Length; i++)
            {
                itemsGV.Rows.Add();
                itemsGV.Rows[i].Cells[0].Value = item[i].itemcode;
                itemsGV.Rows[i].Cells[1].Value = item[i].itemname;
                itemsGV.Rows[i].Cells[2].Value = item[i].compoundid;
            }
        }
        private void bindcompontents()
        {
            // Needs itemcode and compound_id set first; both are set by compoundsGV_CellClick, and
            // compound_id also by save_Click.
            items xItems = new items();
           runitname.Items.Clear();
            runitid.Items.Clear();
            units xunits = new units();
            // The output unit choices are the units of the compound item's own unit type, filled
            // into the runit pair at matching indexes.
            foreach (unit unit in xunits.getunits(xItems.GetItem(itemcode).unitstype)) {              
                    runitid.Items.Add(unit.id);
                    runitname.Items.Add(unit.unitname);              
            }

            compontentsGV.Rows.Clear();
           // Returns the component rows and, through the out value, the compound header holding
           // output quantity and unit id.
           itemcompontent[] itemscompontent = xItems.GetComponund(compound_id, out compound cormponds);
            rq.Text = cormponds.quantity.ToString();
            // Setting Text on the id combo to a value in its list selects that entry, and
            // runitid_SelectedIndexChanged then selects the same index in runitname.
            runitid.Text = cormponds.unitid.ToString();
            // Cell layout: 0 component compound id, 1 unit id, 2 name, 3 quantity, 4 unit name, 5
            // and 6 button columns left empty, 7 item code. cs(), Addable and the edit handler all
            // read these positions.
            for (int i = 0; i < itemscompontent.Length; i++)
            {
                compontentsGV.Rows.Add();
                compontentsGV.Rows[i].Cells[0].Value = itemscompontent[i].itemcompoundid;
                compontentsGV.Rows[i].Cells[1].Value = itemscompontent[i].unitid;
                compontentsGV.Rows[i].Cells[2].Value = itemscompontent[i].itemname;
                compontentsGV.Rows[i].Cells[3].Value = itemscompontent[i].quantity;
                compontentsGV.Rows[i].Cells[4].Value = itemscompontent[i].unitname;
                compontentsGV.Rows[i].Cells[7].Value = itemscompontent[i].itemcode;

            }
        }
        private void compoundsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellClick, CellContentClick and CellEnter, so one click can run it more
            // than once, and each run reloads the components. Row index -1 is the header.
            if (e.RowIndex != -1)
            {
                int id = 0;
                // A null cell throws inside the try; id then stays 0 and nothing is loaded.
                try { int.TryParse(compoundsGV.Rows[e.RowIndex].Cells[0].Value.ToString(), out id); }
                catch { }
                if (id != 0)
                {
                    itemcode = id;
                    com_name.Text = compoundsGV.Rows[e.RowIndex].Cells[1].Value.ToString();
                    items xitem = new items();
                    // Compounds are found by item code, so the compound id is fetched before
                    // bindcompontents needs it.
                    int comid = xitem.GetCompoundcode_by_ItemCode(id);
                    compound_id = comid;
                    bindcompontents();
                }
            }
            
        }
        private void itemsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellClick and CellEnter. Cells are read by column name, which works whether
            // the rows were added by hand or bound through DataSource.
            if (e.RowIndex != -1)
            {
                int id = 0;
                try
                { id = int.Parse(itemsGV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString()); }
                catch { }
                if (id != 0)
                {

                    sanf.Text = itemsGV.Rows[e.RowIndex].Cells["itemname_col"].Value.ToString();
                    // The picked item's own compound id is kept here, and savecompontent_Click
                    // passes it to CheckVaildCompontent.
                    itemcompoundid_txt.Text = itemsGV.Rows[e.RowIndex].Cells["compoundid_col"].Value.ToString();
                    itemcode_txt.Text = id.ToString();
                     items xItems = new items();
                    item getitem = xItems.GetItem(id);              
                    unitname.Items.Clear();
                    unitid.Items.Clear();
                    units xunits = new units();
                    foreach (unit unit in xunits.getunits(getitem.unitstype)) {

                        unitname.Items.Add(unit.unitname);
                        unitid.Items.Add(unit.id);
                    }
                    // With unit type 0 or a single unit, the combo is locked and the first unit is
                    // chosen through unitid, whose handler selects the matching name.
                    if (getitem.unitstype == 0 || unitname.Items.Count == 1)
                    { unitname.Enabled = false; unitid.SelectedIndex = 0; }
                    else { unitname.Enabled = true; };
                }
            }
        }
        //===================================================================
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers set each other, and the loop stops because setting SelectedIndex to
            // its current value raises no further change event.
            unitid.SelectedIndex = this.unitname.SelectedIndex;
        }

        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = this.unitid.SelectedIndex;
        }

        private void Numbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            {
                // Allows digits, backspace (char 8) and one decimal point. Example: with "12."
                // already typed, another '.' finds a '.' in the text and is rejected.
                if ((e.KeyChar).ToString() == ".")
                {
                    string _tabiaa = ((TextBox)sender).Text.ToString();
                    foreach (char t in _tabiaa)
                        if (t.ToString() == ".")
                        {
                            e.Handled = true; break;
                        }
                }
                else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        //============================================================
        private void nomode()
        {
            // Resets the component entry area to idle: only New is shown, the picker and filters
            // are disabled, and the entry fields and unit lists are emptied.
            cancel.Visible = false;
            savecompontent.Visible = false;
            newcompontent.Visible = true;
            comp_panel.Enabled = false;
            itemsGV.Enabled = false;
            search_items.Enabled = false;
            departname.Enabled = false;
            group.Enabled = false;
            sanf.ResetText(); quantitytxt.ResetText(); unitid.Items.Clear(); unitname.Items.Clear();
        }
        private void editmode()
        {
            // Opens the entry area so a component can be picked from itemsGV and added; it is the
            // reverse of nomode.
            comp_panel.Enabled = true;
            itemsGV.Enabled = true;
            search_items.Enabled = true;
            departname.Enabled = true;
            group.Enabled = true;
            cancel.Visible = true;
            savecompontent.Visible = true;
            newcompontent.Visible = false;
        }

        private void Gnomode()
        {
            // View mode for the whole form: the compound list and its filters are usable, the edit
            // area is hidden, and nomode also resets the inner entry panel.
            edit.Visible = true;
            CancelEdit.Visible = false;
            save.Visible = false;
            compon_panel.Visible = false;
            compoundsGV.Enabled = true;
            search_compounds.Enabled = true;           
            sdepart.Enabled=true;
            sgroup.Enabled = true;
            // Columns 5 and 6 are the edit and delete buttons; hiding them in view mode keeps
            // compontentsGV_CellClick from changing rows.
            compontentsGV.Columns[5].Visible = false;
            compontentsGV.Columns[6].Visible = false;
            resultpanel.Enabled = false;
            nomode();
        }
        private void Geditmode()
        {
            // Locks the compound list and its filters so itemcode cannot change while the
            // component grid is being edited.
            CancelEdit.Visible = true;
            save.Visible = true;
            edit.Visible = false;
            compontentsGV.Columns[5].Visible = true;
            compontentsGV.Columns[6].Visible = true;
            compon_panel.Visible =true;
            compoundsGV.Enabled = false;
            search_compounds.Enabled = false;
            sdepart.Enabled = false;
            sgroup.Enabled = false;
            resultpanel.Enabled = true;
        }

        private void newcompontent_Click(object sender, EventArgs e)
        {
            editmode();
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            // The || checks run left to right, so double.Parse is reached only after empty text
            // and a lone '.' are ruled out; a zero quantity is also refused.
            if (quantitytxt.Text == "" || quantitytxt.Text == "." || double.Parse(quantitytxt.Text.ToString()) == 0)
            { MessageBox.Show("ادخل الكمية"); quantitytxt.ResetText(); quantitytxt.Focus(); return; }
            if (unitname.SelectedIndex == -1) { MessageBox.Show("اختر وحدة أولاً"); return; }

            // Taken before Rows.Add, so it equals the index of the new row.
            int rc = compontentsGV.Rows.Count;
            int comboditemid = int.Parse(itemcompoundid_txt.Text.ToString());
            items xitems = new items();
            // Passes the compound's item code and the picked item's compound id; a false result
            // shows the message that the current compound is one of that item's own components.
            if (xitems.CheckVaildCompontent(itemcode, comboditemid))
            {
                if (Addable())
                {
                    compontentsGV.Rows.Add();
                    
                    // Fills the same cell positions bindcompontents uses, so cs() reads added rows
                    // the same way as loaded ones.
                    compontentsGV.Rows[rc].Cells[0].Value = itemcompoundid_txt.Text.ToString();
                    compontentsGV.Rows[rc].Cells[1].Value = unitid.Text.ToString();
                    compontentsGV.Rows[rc].Cells[2].Value = sanf.Text.ToString();
                    compontentsGV.Rows[rc].Cells[3].Value = quantitytxt.Text.ToString();
                    compontentsGV.Rows[rc].Cells[4].Value = unitname.Text.ToString();
                    compontentsGV.Rows[rc].Cells[7].Value = itemcode_txt.Text.ToString();
                 
                    nomode();}
                else
                { MessageBox.Show("تم اضافةهذا المكون سابقا"); }
            }
            else
            { MessageBox.Show("لايمكن اضافة هذا الصنف فى المكونات\nحيث ان المركب الحالى يقع كاحد مكوناته\nفاضافته تسبب خطا فادح فى عملية التركيب"); }
        }

        private bool Addable()
        {
            // Compares item code text against column 7 of every row; returns false on the first
            // match, so each item appears at most once.
            for (int i = 0; i < compontentsGV.Rows.Count; i++)
            { if (itemcode_txt.Text.ToString() == compontentsGV.Rows[i].Cells[7].Value.ToString()) return false; }
            return true;
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        private void edit_Click(object sender, EventArgs e)
        {
            if (itemcode != 0)
            {
                Geditmode();
            }

        }

        private void CancelEdit_Click(object sender, EventArgs e)
        {
            // Discards unsaved grid changes by reloading the components of compound_id.
            Gnomode();
            bindcompontents();
        }

        private void save_Click(object sender, EventArgs e)
        {
            // Checks run in order: at least one row, then a non-zero output quantity, then an
            // output unit.
            if (compontentsGV.Rows.Count == 0)
            { MessageBox.Show("يرجى اضافة مكونات المركب أولاً"); return; }
            if (rq.Text == "" || rq.Text == "." || double.Parse(rq.Text.ToString()) == 0)
            { MessageBox.Show("ادخل الكمية الناتجة عن التركبية"); rq.ResetText(); rq.Focus(); return; }
            if (runitname.SelectedIndex == -1) { MessageBox.Show("اختر وحدة الكمية الناتجة أولاً"); return; }
            else
            {
                items xitems = new items();
                compound compounds = default(compound);
                // The output unit id comes from the hidden id combo, which the name combo keeps at
                // the same index.
                compounds.unitid = int.Parse(runitid.Text.ToString());
                compounds.quantity = double.Parse(rq.Text.ToString());
                compounds.itemcode = itemcode;
                // Rechecks every row, including rows loaded from the store, before anything is
                // saved.
                if (csok())
                {
                    // The returned id is kept so the following bindcompontents reloads the record
                    // just saved.
                    compound_id = xitems.SaveCompound(compounds, cs());
                    Gnomode();
                    bindcompontents();
                }
            }
        }

        private itemcompontent [] cs()
        {
            // Builds one entry per grid row in grid order. Cells are read through ToString because
            // added rows hold strings while loaded rows hold the original values.
            int rc = compontentsGV.RowCount;
            itemcompontent[] comps = new itemcompontent[rc];
            for (int i = 0; i < rc; i++)
            {
                comps[i].itemcompoundid = int.Parse(compontentsGV.Rows[i].Cells[0].Value.ToString());
                comps[i].itemcode = int.Parse(compontentsGV.Rows[i].Cells[7].Value.ToString());
                comps[i].unitid = int.Parse(compontentsGV.Rows[i].Cells[1].Value.ToString());
                comps[i].quantity = double.Parse(compontentsGV.Rows[i].Cells[3].Value.ToString());             
            }
            return comps;
        }
        private bool csok()
        {
            // Stops at the first row that fails CheckVaildCompontent, names that row's item in the
            // message and returns false.
            int rc = compontentsGV.RowCount;
            for (int i = 0; i < rc; i++)
            {
                int comboditemid = int.Parse(compontentsGV.Rows[i].Cells[0].Value.ToString());
                items xitems = new items();
                if (xitems.CheckVaildCompontent(itemcode, comboditemid) == false)
                {
                    MessageBox.Show("لايمكن اضافة " + compontentsGV.Rows[i].Cells[2].Value.ToString() + " فى المكونات\nحيث ان المركب الحالى يقع كاحد مكوناته\nفاضافته تسبب خطا فادح فى عملية التركيب");
                    return false;
                }
            }
            return true;
        }
        private void componentsdata_Resize(object sender, EventArgs e)
        {          
            // Centers the title over the new width; Invalidate repaints the gradient background at
            // the new size.
            title.Left = (this.Width - title.Width) / 2;
            Invalidate();
        }

        private void compontentsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Edit button: the row's values move back into the entry panel, and the row is
                // removed so re-adding it through savecompontent_Click does not fail Addable's
                // duplicate check.
                if (e.ColumnIndex == 5)
                {
                    editmode();
                    int id = int.Parse(compontentsGV.Rows[e.RowIndex].Cells[7].Value.ToString());
                    items xItems = new items();
                    item getitem = xItems.GetItem(id);
                    unitname.Items.Clear();
                    unitid.Items.Clear();
                    units xunits = new units();
                    foreach (unit unit in xunits.getunits(getitem.unitstype))
                    {

                        unitname.Items.Add(unit.unitname);
                        unitid.Items.Add(unit.id);
                    }
                    // Same single-unit rule as itemsGV_CellClick, applied before the stored unit
                    // is restored.
                    if (getitem.unitstype == 0 || unitname.Items.Count == 1)
                    { unitname.Enabled = false; unitid.SelectedIndex = 0; }
                    else { unitname.Enabled = true; };
                    itemcompoundid_txt.Text = compontentsGV.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // Setting Text on each combo selects the stored unit id and unit name when
                    // they are in the lists just filled.
                    unitid.Text = compontentsGV.Rows[e.RowIndex].Cells[1].Value.ToString();
                    sanf.Text = compontentsGV.Rows[e.RowIndex].Cells[2].Value.ToString();
                    quantitytxt.Text = compontentsGV.Rows[e.RowIndex].Cells[3].Value.ToString();
                    unitname.Text = compontentsGV.Rows[e.RowIndex].Cells[4].Value.ToString();
                    itemcode_txt.Text = compontentsGV.Rows[e.RowIndex].Cells[7].Value.ToString();
                    compontentsGV.Rows.RemoveAt(e.RowIndex);
                }
                else if (e.ColumnIndex == 6)
                {
                    // Delete asks for a Yes/No answer and removes the row from the grid only; the
                    // store changes on Save.
                    DialogResult dr = MessageBox.Show("هل تريد حذف هذاالصنف من المكونات\n" + compontentsGV.Rows[e.RowIndex].Cells[2].Value.ToString(),
                  "تاكيد حذف الصنف من المكونات", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        compontentsGV.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        private void runitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the output-unit id and name combos on the same index.
            runitname.SelectedIndex = runitid.SelectedIndex;
        }

        private void runitname_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            runitid.SelectedIndex = runitname.SelectedIndex;
        }

        private void componentsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //This changes the color of background
                float tabvlve2 = 0.0F;
                float tabvlve = 0.0F;
                // The gradient runs from the bottom edge (start point) to the top. The two Red
                // colours are replaced by InterpolationColors, which place the three configured
                // colours at positions 0, tabvlve2 and 1.
                LinearGradientBrush myBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[]
                {Sale_Stock.color1_data ,//عنوان الفورم
                       Sale_Stock.color2_data ,//لون الوسط
                       Sale_Stock.color3_data //لون الثانى
                };
                blend.Positions = new float[] { 0.0F, tabvlve2, 1.0F };
                myBrush.InterpolationColors = blend;
                // Paints the whole client area; any exception in this handler is swallowed so
                // painting never shows an error.
                e.Graphics.FillRectangle(myBrush, this.ClientRectangle);
                myBrush.Dispose();
                tabvlve2 += tabvlve;
                if (tabvlve2 > 1.0F || tabvlve2 < 0.0F) tabvlve = -tabvlve;
            }
            catch
            { }
        }

        private void search_items_TextChanged(object sender, EventArgs e)
        {
            // Only typing in the focused search box refills the list; text changed from code
            // returns here.
            if (search_compounds.Focused == false) return;
            compoundsGV.Rows.Clear();
            item[] item;
            items items = new items();
            // Uses the same radio filter as databind, narrowed by the typed text.
            item = items.SearchCompoundItems(compound_items.Checked, synthesis_item.Checked, search_compounds.Text.ToString());
            for (int i = 0; i < item.Length; i++)
            {
                compoundsGV.Rows.Add();
                compoundsGV.Rows[i].Cells[0].Value = item[i].itemcode;
                compoundsGV.Rows[i].Cells[1].Value = item[i].itemname;
                compoundsGV.Rows[i].Cells[2].Value = item[i].compoundid;
            }
        }

        private void search_items_TextChanged_1(object sender, EventArgs e)
        {
            items xitems = new items();
            // Binds the first table of the result; the itemsGV columns pick their fields by
            // DataPropertyName.
            itemsGV.DataSource = xitems.GetSearchedItemsDS(search_items.Text.ToString())
            .Tables[0];

        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Syncs the hidden department id, whose handler then loads that department's groups.
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items resets the index to -1, which would make SelectedItem null.
            if (sdepartid.SelectedIndex == -1) return ;
            getsgroups(int.Parse(sdepartid.SelectedItem.ToString()));
        }
        private void getsgroups(int depcode)
        {
            // Fills the group pair at matching indexes. With exactly one group it is selected,
            // which runs the compound filter through sgroupid; otherwise the list is dropped open.
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups xgroups = new groups();
            group[] xgroupsList = xgroups.GetDepartAllGroups(depcode);
            foreach (group x in xgroupsList)
            {
                sgroup.Items.Add(x.groupname);
                sgroupid.Items.Add(x.groupcode);
            }
            if (sgroup.Items.Count == 1) { sgroup.SelectedIndex = 0; }
                else
                { 
                    sgroup.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
        }

        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the -1 index that Items.Clear causes in getsgroups.
            if (sgroupid.SelectedIndex == -1) return;
            search_items.ResetText();
            compoundsGV.Rows.Clear();
            item[] item;
            items items = new items();
            // The hidden id combo's text is the selected group code, used to list that group's
            // compounds with the current radio filter.
            item = items.getGroupCompoundItems(compound_items.Checked,synthesis_item.Checked,int.Parse(sgroupid.Text.ToString()));
            for (int i = 0; i < item.Length; i++)
            {
                compoundsGV.Rows.Add();
                compoundsGV.Rows[i].Cells[0].Value = item[i].itemcode;
                compoundsGV.Rows[i].Cells[1].Value = item[i].itemname;
                compoundsGV.Rows[i].Cells[2].Value = item[i].compoundid;
            }
        }

        private void com_name_Click(object sender, EventArgs e)
        {

        }

        private void departname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Syncs the hidden department id so the picker's groups are loaded.
            departid.SelectedIndex = departname.SelectedIndex;
        }

        private void departid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (departid.SelectedIndex != -1)
            {
                // Loads groups for the chosen department, then sets the name combo back to the
                // same index.
                getgroups(int.Parse(departid.Text.ToString()));
                departname.SelectedIndex = departid.SelectedIndex;
            }
        }
        private void getgroups(int depcode)
        {
            group.Items.Clear();
            group_code.Items.Clear();
            groups xgroups = new groups();
            group[] xgroupsList = xgroups.GetDepartAllGroups(depcode);
            foreach (group x in xgroupsList)
            {
                group.Items.Add(x.groupname);
                group_code.Items.Add(x.groupcode);
            }
            // One group is chosen at once; otherwise the list drops open only when the combo is
            // enabled, and it is enabled only in editmode.
            if (group.Items.Count == 1) { group.SelectedIndex = 0; }
            else
            {
                if (group.Enabled ) 
                    group.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void group_SelectedIndexChanged(object sender, EventArgs e)
        {
            group_code.SelectedIndex = group.SelectedIndex;
        }

        private void group_code_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (group_code.SelectedIndex == -1) return;
            // Keeps the group name on the same index, then binds that group's items into the
            // picker.
            group.SelectedIndex = group_code.SelectedIndex;
            items xitems = new items();
            itemsGV.DataSource = xitems.GetGroupItemsDS(int.Parse(group_code.Text), 0,true)
            .Tables[0];
        }

        private void compon_panel_Paint(object sender, PaintEventArgs e)
        {
          
        }

        private void print_Click(object sender, EventArgs e)
        {
            // Printing the current compound needs a compound picked; printing all compounds does
            // not.
            if (compound_id == 0&&current_compound.Checked) { MessageBox.Show("يرجى اختيار مركب أولا"); return; }
            string title1 = "";
            int _id = 0;
            // For the current compound the title is a header line plus the compound name and _id
            // is compound_id; otherwise the form title is used and _id stays 0.
            if (current_compound.Checked)
            {
               title1 = "بيانات تركيب الصنف"; title1 += "\n"; title1 += com_name.Text;
                _id = compound_id;
            }
            else { title1 =title.Text; }
            items items = new items();
            // Passes the radio filter, the title and the id (0 when printing all) to the report.
            items.Print_Compounds(compound_items.Checked,synthesis_item.Checked, title1,_id);          
        }

     
    }
}
