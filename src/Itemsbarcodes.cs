/*
 * Lets a user pick an item and attach extra barcodes to its units, or delete them. On load, the
 * department and group combos are filled and the item grid is bound. Changing the department or
 * group re-filters the grid through hidden id combos that are kept at the same index as the
 * visible name combos. The edit button puts the item number into the code box, switches to edit
 * mode and calls FillItem, which loads the item's units and its existing extra barcodes.
 * AddBarcode checks the input, saves the barcode and appends a row, and canceledit returns to
 * browse mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class Itemsbarcodes : Form
    {
        /// <summary>
        /// When Sale_Stock.NoUnits is set, the unit label, the unit combo and the unit grid column
        /// are hidden. AddBarcode still needs a selected unit, and FillItem selects one by itself
        /// only when the item has exactly one unit.
        /// </summary>
        public Itemsbarcodes()
        {
            InitializeComponent();
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible =false;
                unitname.Visible = false;
                Stock_Qs_GV.Columns["unit_name"].Visible = false;

            }
        }
        #region Start

        /// <summary>
        /// Groups are loaded once here only in separated mode, where getsgroups(0) loads all
        /// groups. nomode runs last, so the barcode panel stays disabled until an item is opened
        /// for editing.
        /// </summary>
        private void ItemsStartValue_Load(object sender, EventArgs e)   
        {
            getdeparts();
            if(Versions.ProgramVersion.groups_Separated_from_Departs) getsgroups(0);
            databind(0 ,0);

            WindowState = FormWindowState.Maximized;
            nomode();
        }
        #endregion

        #region Searchitems
        /// <summary>
        /// getsgroups fills both combos in the same order, so copying the index selects the
        /// matching code. The hidden combo's own handler then rebinds the grid.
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
        /// An index of -1 means nothing is selected and is ignored. In combined mode a department
        /// only reloads its groups, and the grid changes once a group is picked. In separated mode
        /// the grid is rebound at once, and TryParse leaves 0 for an empty group; for example,
        /// department 3 with no group gives databind(0, 3).
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                if(!Versions.ProgramVersion.groups_Separated_from_Departs)getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int gr = 0; int.TryParse(sgroupid.Text.ToString(), out gr);
                    int dp = 0; int.TryParse(sdepartid.Text.ToString(), out dp);
                    databind(gr, dp);
                }
            }
        }

        /// <summary>
        /// In combined mode d stays 0, so only the group filters the list. In separated mode the
        /// selected department is passed as well.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                
                    int g = 0; int.TryParse(sgroupid.Text.ToString(), out g);
                int d = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs) int.TryParse(sdepartid.Text.ToString(), out d);

                    databind(g ,d);
                
            }
        }

       

       
        #endregion

        #region bindings

        /// <summary>
        /// Names and ids are added in the same loop, so index k in sdepart always pairs with index
        /// k in sdepartid.
        /// </summary>
        private void getdeparts()
        {
            departs deps= new departs();
            Department[] departs_ = deps.GetAllDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            foreach (Department dep in departs_)
            {
                sdepart.Items.Add(dep.departname);
                sdepartid.Items.Add(dep.departid);

            }
        }

        /// <summary>
        /// A value of 0 loads every group, and any other value loads only the groups of that
        /// department.
        /// </summary>
        private void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups gr = new groups();

            group[] groups_;
            if (g != 0) groups_ = gr.GetDepartAllGroups(g);
            else groups_ = gr.GetAllGroups();
            foreach (group grup in groups_)
            {
                sgroup.Items.Add(grup.groupname);
                sgroupid.Items.Add(grup.groupcode);

            }
        }

        /// <summary>
        /// When both values are 0, the grid is bound to a search with empty text instead of a group
        /// filter. The grid columns pick up itemcode, itemname, compoundid and i through their
        /// DataPropertyName.
        /// </summary>
        private void databind(int g, int d)
        {
            items its = new items();
            if (g == 0 && d == 0)
            {
                dataGridView1.DataSource = (its.GetSearchedItemsDS("", true)).Tables[0];

            }
            else
            {
                dataGridView1.DataSource = its.GetGroupItemsDS(g, d, true).Tables[0];
            }
        }
        #endregion

        #region datagridview

        /// <summary>
        /// Only the edit button column starts editing, and only when the row has a code. code.Text
        /// must be set before FillItem, because FillItem parses it. editmode disables browsing, so
        /// the code cannot change while barcodes are being added.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (dataGridView1.Columns[e.ColumnIndex].Name == "edit" && dataGridView1.Rows[e.RowIndex].Cells["groupcode"].Value != null)
                {
                    int designationId = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["groupcode"].Value.ToString());
                    code.Text = designationId.ToString();
                    editmode();
                    FillItem();
                }

            }
        }

        /// <summary>
        /// Moving the current cell previews the item in the panel without enabling it for editing.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (dataGridView1.Rows[e.RowIndex].Cells["groupcode"].Value != null)
                {
                    int designationId = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["groupcode"].Value.ToString());
                    code.Text = designationId.ToString();
                    FillItem();

                }
            }
        }
        #endregion

        #region FillItem

        /// <summary>
        /// Requires code.Text to hold a whole number; int.Parse would throw on the initial "Auto"
        /// text, so callers set the code first.
        /// </summary>
        private void FillItem()
        {
            items it = new items();
            int icode = int.Parse(code.Text.ToString());
            item aitem = it.GetItem(icode);

            code.Text = aitem.itemcode.ToString();
            name.Text = aitem.itemname;
            // The unit name and unit code combos are refilled in parallel so their indexes match.
            // A single unit is selected automatically and the combo is locked.
            unitname.Items.Clear();
            unitcode.Items.Clear();
            foreach (itemunit aunit in aitem.units)
            {
                unitname.Items.Add(aunit.unitname.ToString());

                unitcode.Items.Add(aunit.unitcode.ToString());
            }
            if (unitname.Items.Count == 1) { unitname.SelectedIndex = 0; unitname.Enabled = false; }
            else { unitname.Enabled = true; }
            // The barcode grid is refilled from a separate query. i is read from Rows.Count before
            // Rows.Add, so it addresses the row just added.
            item originunits = it.GetItemunitsUnmainBarcodes(icode);
            Stock_Qs_GV.Rows.Clear();
            foreach (itemunit unit in originunits.units)
            {
                int i = Stock_Qs_GV.Rows.Count;
                Stock_Qs_GV.Rows.Add();

                Stock_Qs_GV.Rows[i].Cells["unitcode_col"].Value = unit.unitcode.ToString();

                Stock_Qs_GV.Rows[i].Cells["unit_name"].Value = unit.unitname.ToString();
                Stock_Qs_GV.Rows[i].Cells["barcode_col"].Value = unit.barcode.ToString();
            }
        }
        #endregion


       

       

        #region Add Barcode

        /// <summary>
        /// The checks run in order: unit chosen, text not blank, then at least 4 characters. The
        /// length test uses the untrimmed text, so surrounding spaces count toward the four
        /// characters, while the stored value is trimmed.
        /// </summary>
        private void AddBarcode()
        {
            if (unitcode.SelectedIndex == -1)
            {

                MessageBox.Show("يرجى اختيار وحدة اولا"); unitname.Focus();

            }
            #region if barcode not entered
            else if (barcode.Text.Trim() == "")
            {

                MessageBox.Show("يرجى ادخال باركود اولا"); barcode.Focus();

            }
            #endregion
            else if (barcode.Text.Length<4)
            {

                MessageBox.Show("باركود قصير جدا"); barcode.Focus();

            }

            else
            {
                items it = new items();
                #region  Barcode exists

                // A true result allows the add, and false shows the already-added message. The
                // unit code is parsed from the hidden combo's text, and the grid row is added
                // without reloading from the store.
                if (it.AunmainBarcode(barcode.Text.Trim()))
                {

                    int i = Stock_Qs_GV.Rows.Count;
                    Stock_Qs_GV.Rows.Add();
                    it.AddBarcode(int.Parse(unitcode.Text.ToString()),  barcode.Text.Trim());
                    Stock_Qs_GV.Rows[i].Cells["unit_name"].Value = unitname.Text.Trim();
                    Stock_Qs_GV.Rows[i].Cells["unitcode_col"].Value = unitcode.Text.Trim();
                    Stock_Qs_GV.Rows[i].Cells["barcode_col"].Value = barcode.Text.Trim();
                    barcode.ResetText();
                    barcode.Focus();

                }

                else
                { MessageBox.Show("تم اضافة هذا الباركود من قبل"); barcode.Focus(); }
                #endregion

            }
        }
        #endregion

        private void AddToStock_Click(object sender, EventArgs e)
        {
            AddBarcode();
        }

        #region allow digits only



        /// <summary>
        /// Allows digits, backspace (char 8) and a single decimal point. A second "." is rejected
        /// once the box already contains one.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                string tt = ((TextBox)sender).Text.ToString();
                foreach (char sign in tt)
                    if (sign.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) e.Handled = false;
            else e.Handled = true;
        }

        #endregion

       

        /// <summary>
        /// After confirmation, the barcode is deleted by its text alone, read from barcode_col, and
        /// its row is removed from the grid.
        /// </summary>
        private void Stock_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Stock_Qs_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    DialogResult option = MessageBox.Show("هل تود حذف هذا الباركود بالتاكيد", "تاكيد الحذف", MessageBoxButtons.YesNo);
                    if (option == DialogResult.Yes)
                    {
                        string barcode_ = Stock_Qs_GV.Rows[e.RowIndex].Cells["barcode_col"].Value.ToString();
                        items it = new items();
                        it.DeleteBarcode(barcode_);
                        

                        Stock_Qs_GV.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Browse mode: the barcode panel is locked, and search, filters and the item grid are
        /// enabled. Any typed barcode is cleared.
        /// </summary>
        private void nomode()
        {
            Sstock.Enabled = false;
            search_items.Enabled = true;
            barcode.ResetText();
            selecting.Enabled = true;
            dataGridView1.Enabled = true;
        }

        /// <summary>
        /// Edit mode is the reverse of nomode. The item list is locked so the current item cannot
        /// change while its barcodes are edited.
        /// </summary>
        private void editmode()
        {
            Sstock.Enabled = true;

            selecting.Enabled = false;
            dataGridView1.Enabled = false;
            search_items.Enabled = false;

        }
        /// <summary>
        /// This button sits in the panel that only editmode enables, so code.Text already holds a
        /// parsed item number here. The item is reloaded from the store after returning to browse
        /// mode.
        /// </summary>
        private void canceledit_Click(object sender, EventArgs e)
        {
            int gc = int.Parse(code.Text.ToString());
            nomode();
            code.Text = gc.ToString();
            FillItem();
        }

        /// <summary>
        /// Paints a vertical gradient from the bottom edge (brush position 0) to the top edge with
        /// three configured colors. Xpos and step are locals starting at 0, so the stops are {0, 0,
        /// 1} on every paint. Any exception during painting is ignored.
        /// </summary>
        private void ItemsStartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float Xpos = 0.0F;
                float step = 0.0F;
                // Create a gradient brush
                System.Drawing.Drawing2D.LinearGradientBrush WorkBrush =
        new System.Drawing.Drawing2D.LinearGradientBrush(
        new Point(0, ClientSize.Height),
        new Point(0, 0),
        Color.Red,
        Color.Red);
                System.Drawing.Drawing2D.ColorBlend BlendBrush = new System.Drawing.Drawing2D.ColorBlend();
                // Create color array
                BlendBrush.Colors = new Color[] {
                Sale_Stock.color1_data ,Sale_Stock.color2_data  ,Sale_Stock.color3_data};

                BlendBrush.Positions = new float[] { 0, Xpos, 1 };
                WorkBrush.InterpolationColors = BlendBrush;
                e.Graphics.FillRectangle(WorkBrush, this.ClientRectangle);
                WorkBrush.Dispose();
                Xpos += step;
                if (Xpos > 1.0F || Xpos < 0.0F) step = -step;
            }
            catch { }
        }

        /// <summary>
        /// Recenters the title and forces a repaint so the gradient fits the new client size.
        /// </summary>
        private void ItemsStartValue_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebinds the item grid on every change of the search text.
        /// </summary>
        private void search_items_TextChanged(object sender, EventArgs e)
        {
            items its = new items();
            dataGridView1.DataSource = (its.GetSearchedItemsDS(search_items.Text.ToString(), true)).Tables[0];
        }

        /// <summary>
        /// KeyPreview is on, so these keys work from any control. Enter acts as Tab. F3 adds a
        /// barcode only while the panel is enabled. F8 closes the form. Keys are compared as
        /// strings, so combinations such as Shift+F3 do not match.
        /// </summary>
        private void ItemsStartValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");

            }
            else if (e.KeyData.ToString() == Keys.F3.ToString() && Sstock.Enabled)
            {
                AddBarcode();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString() && Sstock.Enabled)
            {
                return;
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                int icode = 0;
                int.TryParse(code.Text.ToString(),out icode);
                // Opens the item details window only when the code box holds a nonzero number.
                if(icode!=0)
                {
                    itemdata idt = new itemdata(icode);
                    idt.Show();
                }
                
            }
        }

        /// <summary>
        /// Keeps the hidden unit code combo on the same index as the visible name combo.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitcode.SelectedIndex = unitname.SelectedIndex;
        }

        /// <summary>
        /// Typing "+" turns a nonzero number below 1000000 into that number plus 1000000 and
        /// swallows the "+"; for example, 2345 becomes 1002345. In any other case the "+" is typed
        /// normally.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                int allbarcode = 0;
                int.TryParse(barcode.Text.ToString(), out allbarcode);
                if (allbarcode != 0 && allbarcode < 1000000)
                {
                    barcode.Text = (allbarcode + 1000000).ToString();
                    e.Handled = true;
                }
            }
        }
        
    }

}
