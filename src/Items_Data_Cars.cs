/*
 * Windows Forms screen that lists car stock records in a grid, filtered by stock, department,
 * group, free-text search or one item's chassis number, and shows their total cost and count. The
 * department, group and stock pickers each pair a visible name combo with a hidden id combo filled
 * in the same order, and the SelectedIndexChanged handlers copy the index across so the hidden
 * combo's Text gives the numeric code. Each show button checks the needed selections, parses codes
 * with int.TryParse (0 when nothing applies), calls item_moves.Cars_data and binds its first table
 * to the grid. The radio buttons only switch which pickers and buttons are visible, and the print
 * button sends the same codes to print_cars_data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Sales_Stocks
{
    public class Items_Data_Cars : System.Windows.Forms.Form
    {

        #region  Windows Form Designer generated variables 
                                                                                
        private System.ComponentModel.IContainer components = null;
        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView itemSuppsGV;
        private System.Windows.Forms.Button Print_list;
        /// <summary>
        /// Hidden combo of group codes kept index-aligned with gGroup by getgroups, so its Text is
        /// the code of the group named in gGroup.
        /// </summary>
        private System.Windows.Forms.ComboBox gGroupID;
        private System.Windows.Forms.ComboBox gGroup;
        /// <summary>
        /// Hidden combo of department ids kept index-aligned with gdepart by the Load handler.
        /// </summary>
        private System.Windows.Forms.ComboBox gdepartid;
        private System.Windows.Forms.ComboBox gdepart;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button show_group;
        private System.Windows.Forms.Button show_depart;
        private System.Windows.Forms.CheckBox allStocks;
        /// <summary>
        /// Hidden combo of stock ids kept index-aligned with the stock name combo; the show
        /// handlers parse its Text as the stock code.
        /// </summary>
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.RadioButton all_items;
        private System.Windows.Forms.RadioButton cgroup;
        private System.Windows.Forms.RadioButton cDepart;
        private System.Windows.Forms.Button show_all;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.CheckBox items_withStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn present;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn expenses;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalCost;
        private System.Windows.Forms.Button mixed_departs_groups_btn;
        private System.Windows.Forms.RadioButton mixed_departs_groups;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox costTot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Cars_count;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.ComboBox expiredate;
        /// <summary>
        /// Code of the item picked in itemslist. If SelectedValue is null, the ToString call
        /// throws, the catch swallows it and the previous code is kept, so the SelectedIndex check
        /// after it also matters.
        /// </summary>
        private int item_code = 0;

        public Items_Data_Cars()
        {         
            InitializeComponent();

            // Hides the unit column when the program runs without units.
            if (Sale_Stock.NoUnits)
                itemSuppsGV.Columns["unit"].Visible = false;
            if (Sale_Stock.NoStocks)
            {
            }
            if (Sale_Stock.NO_Control_Items)
            {
            }
            else
            {
            }

            

        }


        /// <summary>
        /// Fills the pickers, picks the default mode, then loads the group and item lists for code
        /// 0.
        /// </summary>
        private void Items_order_Load(object sender, EventArgs e)
        {
            // In the cars build, the item column and the two picker labels take their captions
            // from Sale_Stock.
            if (Versions.ProgramVersion.CarsSystem)
            {
                ename.HeaderText = Sale_Stock.Item_string;
                label18.Text = Sale_Stock.Depart_string;
                label19.Text = Sale_Stock.Group_string;
            }

            departs dparts = new departs();

            Department[] alldepartdata = dparts.GetAllDeparts();
            gdepart.Items.Clear();
            gdepartid.Items.Clear();

            // Names and ids are added in the same loop so index i means the same department in
            // both combos, which the mirroring handlers rely on.
            foreach (Department fname1 in alldepartdata)
            {
                gdepart.Items.Add(fname1.departname);
                gdepartid.Items.Add(fname1.departid);
            }
            stocks stks = new stocks();
            foreach (stock stocksdata in stks.GetAllstocks())
            {
                this.stock.Items.Add(stocksdata.stockname);
                stockid.Items.Add(stocksdata.stockid);
            }

            // Presets the default stock by its id text; it must come after the stock ids are
            // added.
            stockid.Text = Stationdata.DStokID.ToString();

            // Radios that share the form as parent uncheck each other. Checking mixed first
            // unchecks the designer-default cDepart, then checking all_items unchecks mixed, whose
            // handler hides the mixed button, and all_items leaves only show_all visible.
            mixed_departs_groups.Checked = true;
            // Checking this disables the stock combo and clears its selection through
            // allStocks_CheckedChanged.
            allStocks.Checked = true;
            all_items.Checked = true;

            getgroups(0);
databind(0,0);
            WindowState = FormWindowState.Maximized;

        }

        /// <summary>
        /// Centres the title. For example, Width 1152 and title width 243 give Left (1152 - 243) /
        /// 2 = 454. Invalidate repaints the gradient at the new size.
        /// </summary>
        private void Items_order_Resize(object sender, EventArgs e)
        {

            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }

        private void Items_order_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

            try
            {
                float startPoint = 0, stopPoint = 0;

                // The brush runs from the bottom of the client area (position 0) to the top
                // (position 1).
                System.Drawing.Drawing2D.LinearGradientBrush gBrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

                System.Drawing.Drawing2D.ColorBlend cBlend = new System.Drawing.Drawing2D.ColorBlend();

                cBlend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // Starting at 0, startPoint puts the first two colours at the bottom position, so
                // the visible blend goes from the second report colour at the bottom to the third
                // at the top.
                cBlend.Positions = new float[] { 0, startPoint, 1 };
                gBrush.InterpolationColors = cBlend;
                e.Graphics.FillRectangle(gBrush, this.ClientRectangle);
                gBrush.Dispose();
                startPoint = startPoint + stopPoint;
                if ((startPoint > 1) || (startPoint < 0)) stopPoint = -stopPoint;
            }
            catch { }
        }

        /// <summary>
        /// Builds a header of the report title, a newline, and the chosen stock name or the
        /// all-stocks text. It checks the selections the current mode needs, then passes
        /// department, group and stock codes to print_cars_data.
        /// </summary>
        private void Print_list_Click(object sender, System.EventArgs e)
        {
            string header = "بيانات السيارات";
            header += "\n";
            if (stockid.SelectedIndex == -1 && allStocks.Checked == false) { MessageBox.Show("يرجى اختيار مخزن اولاً"); this.stock.Focus(); return; }

            if (this.allStocks.Checked)
                header += ("كل المخازن");
            else
                header += (this.stock.Text);

                     // Department is required in department and mixed modes, and group in group
                     // and mixed modes. In all-items mode both codes stay 0.
                     if ((this.cDepart.Checked || this.mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار قسم اولاً"); return; }
                     if ((this.cgroup.Checked || this.mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مجموعة اولاً"); return; }

            int Stk = 0, Depart_code = 0, group_code = 0;
            // TryParse leaves Stk at 0 when the stock id text is empty or not a number.
            int.TryParse(stockid.Text.ToString(), out Stk);
            item_moves ite = new item_moves();


            if (this.cDepart.Checked||mixed_departs_groups.Checked)
                int.TryParse(gdepartid.Text.ToString(), out Depart_code);
            if (this.cgroup.Checked||this.mixed_departs_groups.Checked)
                int.TryParse(gGroupID.Text.ToString(), out group_code);

            ite.print_cars_data(Depart_code, group_code, Stk, header);
        }

        /// <summary>
        /// Copying the index to the hidden combo fires gdepartid_SelectedIndexChanged, which
        /// rebinds the item list.
        /// </summary>
        private void gdepart_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;

        }
        private void gdepartid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Assigning back the index that gdepart already has does not raise its event again, so
            // the pair does not loop.
            gdepart.SelectedIndex = gdepartid.SelectedIndex;

            int gtcode = 0, Depart_code = 0;
            try
            {

                int.TryParse(gGroupID.Text.ToString(), out gtcode);
                int.TryParse(gdepartid.Text.ToString(), out Depart_code);

            }
            catch { }
            // Refreshes the item list using the group code currently shown and the new department
            // code.
            databind(gtcode, Depart_code);

        }
        /// <summary>
        /// Refills both group combos for department code g. Clearing both first and adding in one
        /// loop keeps their indices aligned.
        /// </summary>
        void getgroups(int g)
        {
            gGroup.Items.Clear();
            gGroupID.Items.Clear();
            groups grps = new groups();

            group[] GroupData = grps.GetDepartAllGroups(g);
            foreach (group fname in GroupData)
            {

                gGroup.Items.Add(fname.groupname);
                gGroupID.Items.Add(fname.groupcode);
            }

        }
        /// <summary>
        /// Mirrors to the name combo and stops when the selection was cleared. Otherwise it rebinds
        /// the item list for the chosen group.
        /// </summary>
        private void gGroupID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
            if (gGroupID.SelectedIndex == -1) return;

            int gtcode = 0, Depart_code = 0;
            try
            {

                int.TryParse(gGroupID.Text.ToString(), out gtcode);
                // The department code is passed only when groups are separated from departments.
                // Otherwise it stays 0 and the items are looked up by group alone.
                if(Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(gdepartid.Text.ToString(), out Depart_code);


            }
            catch { }
            databind(gtcode, Depart_code);


        }
        /// <summary>
        /// Binds itemslist to the first table of GetGroupItemsDS(g, d), showing itemname and
        /// keeping itemcode as the value. ResetText clears the shown text so no item looks chosen
        /// after the rebind.
        /// </summary>
        void databind(int g, int d)
        {
            items itmdata = new items();
            DataSet showdata = itmdata.GetGroupItemsDS(g, d);
            itemslist.DataSource = showdata.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }
        private void gGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        /// <summary>
        /// Accepts digits and backspace (char 8). Every other key is marked handled, so it never
        /// reaches the box.
        /// </summary>
        private void peroid_count_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {

                e.Handled = false;
            }
            else
            {

                e.Handled = true;

            }
        }



        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void without_supp_CheckedChanged(object sender, System.EventArgs e)
        {





        }

        /// <summary>
        /// Wired to show_group. It lists cars of one group across all departments by passing
        /// department 0, and needs a group and, unless all stocks is checked, a stock.
        /// </summary>
        private void show_itms_Click(object sender, System.EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && allStocks.Checked == false) { MessageBox.Show("يرجى اختيار مخزن اولاً"); this.stock.Focus(); return; }
            if (gGroupID.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مجموعة اولاً"); return; }
            int Stk = 0;
            int.TryParse(stockid.Text.ToString(), out Stk);
            item_moves ite = new item_moves();

            int group_code = 0;
            int.TryParse(gGroupID.Text.ToString(), out group_code);
            double tot = 0, Cars_numbers = 0;

            itemSuppsGV.DataSource = ite.Cars_data(out tot, out Cars_numbers, 0, group_code, Stk, this.items_withStock.Checked).Tables[0];
            costTot.Text = tot.ToString();
            Cars_count.Text = Cars_numbers.ToString();


        }

        /// <summary>
        /// Wired to show_depart. It lists cars of one department with group code 0.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && allStocks.Checked == false) { MessageBox.Show("يرجى اختيار مخزن اولاً"); this.stock.Focus(); return; }
            if (gdepartid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار قسم اولاً"); return; }
            int Stk = 0;
            int.TryParse(stockid.Text.ToString(), out Stk);
            item_moves ite = new item_moves();

            int Depart = 0;
            int.TryParse(gdepartid.Text.ToString(), out Depart);
            double tot = 0, Cars_numbers = 0;

            itemSuppsGV.DataSource = ite.Cars_data(out tot, out Cars_numbers, Depart, 0, Stk, this.items_withStock.Checked).Tables[0];
            costTot.Text = tot.ToString();
            Cars_count.Text = Cars_numbers.ToString();

        }
        /// <summary>
        /// The stock and stockid handlers mirror each other's index the same way as the department
        /// pair.
        /// </summary>
        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = this.stock.SelectedIndex;
        }

        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.stock.SelectedIndex = stockid.SelectedIndex;
        }
        /// <summary>
        /// Clearing the stock selection also clears stockid through the mirror, so Stk parses to 0
        /// in the show handlers.
        /// </summary>
        private void allStocks_CheckedChanged(object sender, EventArgs e)
        {
            if (allStocks.Checked)
            {
                this.stock.Enabled = false; this.stock.SelectedIndex = -1;
            }
            else
                this.stock.Enabled = true;
        }

        /// <summary>
        /// Each mode handler acts only when its radio becomes checked. The radio being unchecked
        /// does nothing, so the newly checked handler must set every picker and button it depends
        /// on.
        /// </summary>
        private void cDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (cDepart.Checked)
            {
                show_depart.Visible = true;
                show_group.Visible = false;
                label18.Visible = true;
                gGroup.Visible = false;
                gdepart.Visible = true;

                label19.Visible = false;
                
                
                show_all.Visible = false;

            }
        }

        /// <summary>
        /// Group mode shows the department combo as well as the group combo.
        /// </summary>
        private void cgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (cgroup.Checked)
            {
                show_depart.Visible = false;
                show_group.Visible = true;

                label18.Visible = true;
                gdepart.Visible = true;
                gGroup.Visible = true;
                label19.Visible = true;
                show_all.Visible = false;
                


            }
        }

        /// <summary>
        /// All-items mode hides both pickers and leaves only show_all, which passes 0 for
        /// department and group.
        /// </summary>
        private void all_items_CheckedChanged(object sender, EventArgs e)
        {
            if (all_items.Checked)
            {
                show_all.Visible = true;
                show_depart.Visible = false;
                show_group.Visible = false;
                gdepart.Visible = false;
                gGroup.Visible = false;
                label18.Visible = false;

                
                label19.Visible = false;


            }
        }

        /// <summary>
        /// Lists every car in the chosen stock, or in all stocks, with department and group codes
        /// 0.
        /// </summary>
        private void show_all_Click(object sender, EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && allStocks.Checked == false) { MessageBox.Show("يرجى اختيار مخزن اولاً"); this.stock.Focus(); return; }
            int Stk = 0;
            int.TryParse(stockid.Text.ToString(), out Stk);
            item_moves ite = new item_moves();
            
            double tot = 0, Cars_numbers = 0;

            itemSuppsGV.DataSource = ite.Cars_data(out tot, out Cars_numbers, 0, 0, Stk, this.items_withStock.Checked).Tables[0];
            costTot.Text = tot.ToString();
            Cars_count.Text = Cars_numbers.ToString();
        }

        /// <summary>
        /// Clears the gray placeholder on first focus. Any other text, including a real search, is
        /// left as typed.
        /// </summary>
        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = Color.Black;
                searchitems.ResetText();
            }
        }

        /// <summary>
        /// Runs on every text change, including the ResetText in searchitems_Enter, which reruns
        /// the query with empty text.
        /// </summary>
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && allStocks.Checked == false) { MessageBox.Show("يرجى اختيار مخزن اولاً"); this.stock.Focus(); return; }
            int Stk = 0;
            int.TryParse(stockid.Text.ToString(), out Stk);

            int Depart = 0;
            // Only department or group mode narrows the search. In mixed and all-items modes both
            // codes stay 0 and the search covers the chosen stock.
            if (cDepart.Checked) int.TryParse(gdepartid.Text.ToString(), out Depart);

            int group = 0;
            if (cgroup.Checked) int.TryParse(gGroupID.Text.ToString(), out group);

            item_moves ite = new item_moves();
            double tot = 0, Cars_numbers = 0;

            // This overload adds the search text as a seventh argument.
            itemSuppsGV.DataSource = ite.Cars_data(out tot, out Cars_numbers, Depart, group, Stk, this.items_withStock.Checked, searchitems.Text).Tables[0];
            costTot.Text = tot.ToString();
            Cars_count.Text = Cars_numbers.ToString();
        }

        /// <summary>
        /// The mixed button is the only control this handler hides when its radio is unchecked. The
        /// other modes leave it alone.
        /// </summary>
        private void mixed_departs_groups_CheckedChanged(object sender, EventArgs e)
        {
            if (mixed_departs_groups.Checked)
            {
                show_all.Visible = false;
                show_depart.Visible = false;
                show_group.Visible = false;
                gdepart.Visible = true;
                gGroup.Visible = true;
                label18.Visible = true;
                label19.Visible = true;
                mixed_departs_groups_btn.Visible = true;
            }
            else
                mixed_departs_groups_btn.Visible = false;
        }

        /// <summary>
        /// Mixed mode requires a stock (unless all stocks is checked), a department and a group,
        /// and passes both codes.
        /// </summary>
        private void mixed_departs_groups_btn_Click_1(object sender, EventArgs e)
        {

            if (stockid.SelectedIndex == -1 && allStocks.Checked == false) { MessageBox.Show("يرجى اختيار مخزن اولاً"); this.stock.Focus(); return; }
            if (gdepartid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار قسم اولاً"); return; }
            if (gGroupID.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مجموعة اولاً"); return; }

            int Stk = 0;
            int.TryParse(stockid.Text.ToString(), out Stk);
            item_moves ite = new item_moves();

            int Depart = 0;
            int.TryParse(gdepartid.Text.ToString(), out Depart);
            int group = 0;
            int.TryParse(gGroupID.Text.ToString(), out group);

            double tot = 0, Cars_numbers = 0;

            itemSuppsGV.DataSource = ite.Cars_data(out tot, out Cars_numbers, Depart, group, Stk, this.items_withStock.Checked).Tables[0];
            costTot.Text = tot.ToString();
            Cars_count.Text = Cars_numbers.ToString();
        }

        /// <summary>
        /// Loads the chassis numbers of the picked item into expiredate.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out item_code);
            }
            catch
            {
            }
            // A code of 0 or no selection leaves expiredate as it was.
            if (item_code == 0 || itemslist.SelectedIndex == -1) return;

            items ite = new items();
            expiredate.Items.Clear();
            expiredate.ResetText();
            foreach (string fname in ite.GetItem_expires(item_code))
            {
                expiredate.Items.Add(fname);
            }
            // An item with no chassis numbers disables the box, and showaccs_Click then skips its
            // selection check.
            if (expiredate.Items.Count < 1)
            {
                expiredate.Enabled = false;
            }
            else
            {
                expiredate.Enabled = true;
            }
        }

        /// <summary>
        /// Searches by chassis number alone: department, group and stock are 0, the in-stock flag
        /// is false, and the last two arguments give the value and the expiredate column it
        /// matches. The stock and mode pickers play no part here.
        /// </summary>
        private void showaccs_Click(object sender, EventArgs e)
        {
            if (expiredate.Enabled && expiredate.SelectedIndex == -1)
            {
                MessageBox.Show("اختر رقم شاسية صحيح");
                return;
            }
            item_moves ite = new item_moves();


            double tot = 0, Cars_numbers = 0;

            itemSuppsGV.DataSource = ite.Cars_data(out tot, out Cars_numbers, 0, 0, 0, false, expiredate.Text, "expiredate").Tables[0];
            costTot.Text = tot.ToString();
            Cars_count.Text = Cars_numbers.ToString();
        }
        #region Windows Form Designer generated code 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only assigned by designer code that creates components, so it can be
            // null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.itemSuppsGV = new System.Windows.Forms.DataGridView();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.present = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expenses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Print_list = new System.Windows.Forms.Button();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.show_group = new System.Windows.Forms.Button();
            this.show_depart = new System.Windows.Forms.Button();
            this.allStocks = new System.Windows.Forms.CheckBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.show_all = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.items_withStock = new System.Windows.Forms.CheckBox();
            this.mixed_departs_groups_btn = new System.Windows.Forms.Button();
            this.mixed_departs_groups = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.costTot = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cars_count = new System.Windows.Forms.TextBox();
            this.mii = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.showaccs = new System.Windows.Forms.Button();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.expiredate = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).BeginInit();
            this.mii.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(365, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(243, 43);
            this.title.TabIndex = 112;
            this.title.Text = "بـيـانـات الـسـيـارات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // itemSuppsGV
            // 
            this.itemSuppsGV.AllowUserToAddRows = false;
            this.itemSuppsGV.AllowUserToDeleteRows = false;
            this.itemSuppsGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemSuppsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemSuppsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ecode,
            this.ename,
            this.description,
            this.present,
            this.unit,
            this.netprice,
            this.serialNo,
            this.purchaseDate,
            this.suppName,
            this.purchasePrice,
            this.expenses,
            this.totalCost});
            this.itemSuppsGV.Location = new System.Drawing.Point(21, 134);
            this.itemSuppsGV.Name = "itemSuppsGV";
            this.itemSuppsGV.ReadOnly = true;
            this.itemSuppsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemSuppsGV.RowHeadersWidth = 5;
            this.itemSuppsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemSuppsGV.Size = new System.Drawing.Size(1107, 325);
            this.itemSuppsGV.TabIndex = 147;
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "itemcode";
            this.ecode.HeaderText = "كود ";
            this.ecode.MinimumWidth = 20;
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            this.ecode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ecode.Visible = false;
            this.ecode.Width = 55;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "itemname";
            this.ename.HeaderText = "اسم الصنف ";
            this.ename.MinimumWidth = 80;
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 240;
            // 
            // description
            // 
            this.description.DataPropertyName = "itemplace";
            this.description.HeaderText = "المواصفات";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Width = 250;
            // 
            // present
            // 
            this.present.DataPropertyName = "pq";
            this.present.HeaderText = "الرصيد";
            this.present.Name = "present";
            this.present.ReadOnly = true;
            this.present.Width = 70;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unitname";
            this.unit.HeaderText = "الوحدة";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 80;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "price";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.netprice.DefaultCellStyle = dataGridViewCellStyle2;
            this.netprice.HeaderText = "سعر البيع";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            // 
            // serialNo
            // 
            this.serialNo.DataPropertyName = "expiredate";
            this.serialNo.HeaderText = "رقم الشاسية";
            this.serialNo.Name = "serialNo";
            this.serialNo.ReadOnly = true;
            // 
            // purchaseDate
            // 
            this.purchaseDate.DataPropertyName = "edate";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.purchaseDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.purchaseDate.HeaderText = "تاريخ الشراء";
            this.purchaseDate.Name = "purchaseDate";
            this.purchaseDate.ReadOnly = true;
            // 
            // suppName
            // 
            this.suppName.DataPropertyName = "suppname";
            this.suppName.HeaderText = "اسم المورد";
            this.suppName.Name = "suppName";
            this.suppName.ReadOnly = true;
            // 
            // purchasePrice
            // 
            this.purchasePrice.DataPropertyName = "cost";
            this.purchasePrice.HeaderText = "سعر الشراء";
            this.purchasePrice.Name = "purchasePrice";
            this.purchasePrice.ReadOnly = true;
            // 
            // expenses
            // 
            this.expenses.DataPropertyName = "expn";
            this.expenses.HeaderText = "مصروفات";
            this.expenses.Name = "expenses";
            this.expenses.ReadOnly = true;
            // 
            // totalCost
            // 
            this.totalCost.DataPropertyName = "tot";
            this.totalCost.HeaderText = "اجمالى التكلفة";
            this.totalCost.Name = "totalCost";
            this.totalCost.ReadOnly = true;
            // 
            // Print_list
            // 
            this.Print_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Print_list.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Print_list.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Print_list.Location = new System.Drawing.Point(43, 477);
            this.Print_list.Name = "Print_list";
            this.Print_list.Size = new System.Drawing.Size(147, 30);
            this.Print_list.TabIndex = 150;
            this.Print_list.Text = "تـقــريـر";
            this.Print_list.UseVisualStyleBackColor = true;
            this.Print_list.Click += new System.EventHandler(this.Print_list_Click);
            // 
            // gGroupID
            // 
            this.gGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(567, 103);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(505, 104);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(166, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // gdepartid
            // 
            this.gdepartid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(567, 73);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(504, 74);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(167, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(675, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 153;
            this.label18.Text = "الـقـسـم";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(675, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 152;
            this.label19.Text = "المجموعة";
            // 
            // show_group
            // 
            this.show_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.show_group.Location = new System.Drawing.Point(447, 102);
            this.show_group.Name = "show_group";
            this.show_group.Size = new System.Drawing.Size(49, 26);
            this.show_group.TabIndex = 154;
            this.show_group.Text = "<<<";
            this.show_group.UseVisualStyleBackColor = true;
            this.show_group.Click += new System.EventHandler(this.show_itms_Click);
            // 
            // show_depart
            // 
            this.show_depart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_depart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_depart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.show_depart.Location = new System.Drawing.Point(447, 72);
            this.show_depart.Name = "show_depart";
            this.show_depart.Size = new System.Drawing.Size(51, 26);
            this.show_depart.TabIndex = 155;
            this.show_depart.Text = "<<<";
            this.show_depart.UseVisualStyleBackColor = true;
            this.show_depart.Click += new System.EventHandler(this.button1_Click);
            // 
            // allStocks
            // 
            this.allStocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allStocks.AutoSize = true;
            this.allStocks.BackColor = System.Drawing.Color.Transparent;
            this.allStocks.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allStocks.Location = new System.Drawing.Point(919, 80);
            this.allStocks.Name = "allStocks";
            this.allStocks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allStocks.Size = new System.Drawing.Size(85, 17);
            this.allStocks.TabIndex = 159;
            this.allStocks.Text = "كل المخازن";
            this.allStocks.UseVisualStyleBackColor = false;
            this.allStocks.CheckedChanged += new System.EventHandler(this.allStocks_CheckedChanged);
            // 
            // stockid
            // 
            this.stockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(1019, 106);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 157;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // stock
            // 
            this.stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(919, 106);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(192, 24);
            this.stock.TabIndex = 156;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stock_label
            // 
            this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(1070, 81);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(41, 14);
            this.stock_label.TabIndex = 158;
            this.stock_label.Text = "المخزن";
            // 
            // all_items
            // 
            this.all_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Location = new System.Drawing.Point(830, 61);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(82, 17);
            this.all_items.TabIndex = 160;
            this.all_items.Text = "كل السيارات";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(742, 87);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(79, 17);
            this.cgroup.TabIndex = 161;
            this.cgroup.Text = "موديل محدد";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // cDepart
            // 
            this.cDepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Checked = true;
            this.cDepart.Location = new System.Drawing.Point(832, 89);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(81, 17);
            this.cDepart.TabIndex = 162;
            this.cDepart.TabStop = true;
            this.cDepart.Text = "ماركة محددة";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // show_all
            // 
            this.show_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.show_all.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_all.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.show_all.Location = new System.Drawing.Point(735, 58);
            this.show_all.Name = "show_all";
            this.show_all.Size = new System.Drawing.Size(59, 26);
            this.show_all.TabIndex = 163;
            this.show_all.Text = "<<<";
            this.show_all.UseVisualStyleBackColor = true;
            this.show_all.Click += new System.EventHandler(this.show_all_Click);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(68, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(96, 13);
            this.label43.TabIndex = 165;
            this.label43.Text = "بـحـث فى السيارات";
            // 
            // searchitems
            // 
            this.searchitems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchitems.ForeColor = System.Drawing.Color.Gray;
            this.searchitems.Location = new System.Drawing.Point(-5, 104);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(174, 20);
            this.searchitems.TabIndex = 164;
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new System.EventHandler(this.searchitems_Enter);
            // 
            // items_withStock
            // 
            this.items_withStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.items_withStock.AutoSize = true;
            this.items_withStock.BackColor = System.Drawing.Color.Transparent;
            this.items_withStock.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_withStock.Location = new System.Drawing.Point(916, 57);
            this.items_withStock.Name = "items_withStock";
            this.items_withStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items_withStock.Size = new System.Drawing.Size(195, 17);
            this.items_withStock.TabIndex = 167;
            this.items_withStock.Text = "عرض الاصناف التى لها رصيد فقط";
            this.items_withStock.UseVisualStyleBackColor = false;
            // 
            // mixed_departs_groups_btn
            // 
            this.mixed_departs_groups_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mixed_departs_groups_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mixed_departs_groups_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mixed_departs_groups_btn.Location = new System.Drawing.Point(732, 106);
            this.mixed_departs_groups_btn.Name = "mixed_departs_groups_btn";
            this.mixed_departs_groups_btn.Size = new System.Drawing.Size(59, 26);
            this.mixed_departs_groups_btn.TabIndex = 169;
            this.mixed_departs_groups_btn.Text = "<<<";
            this.mixed_departs_groups_btn.UseVisualStyleBackColor = true;
            this.mixed_departs_groups_btn.Click += new System.EventHandler(this.mixed_departs_groups_btn_Click_1);
            // 
            // mixed_departs_groups
            // 
            this.mixed_departs_groups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mixed_departs_groups.AutoSize = true;
            this.mixed_departs_groups.BackColor = System.Drawing.Color.Transparent;
            this.mixed_departs_groups.Location = new System.Drawing.Point(792, 112);
            this.mixed_departs_groups.Name = "mixed_departs_groups";
            this.mixed_departs_groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mixed_departs_groups.Size = new System.Drawing.Size(121, 17);
            this.mixed_departs_groups.TabIndex = 168;
            this.mixed_departs_groups.Text = "ماركة مع موديل محدد";
            this.mixed_departs_groups.UseVisualStyleBackColor = false;
            this.mixed_departs_groups.CheckedChanged += new System.EventHandler(this.mixed_departs_groups_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(353, 486);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 171;
            this.label1.Text = "قيمة المخزون بسعر التكلفة";
            // 
            // costTot
            // 
            this.costTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.costTot.BackColor = System.Drawing.Color.White;
            this.costTot.ForeColor = System.Drawing.Color.Black;
            this.costTot.Location = new System.Drawing.Point(245, 483);
            this.costTot.Name = "costTot";
            this.costTot.ReadOnly = true;
            this.costTot.Size = new System.Drawing.Size(102, 20);
            this.costTot.TabIndex = 170;
            this.costTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(614, 486);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 173;
            this.label2.Text = "عدد السيارات";
            // 
            // Cars_count
            // 
            this.Cars_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cars_count.BackColor = System.Drawing.Color.White;
            this.Cars_count.ForeColor = System.Drawing.Color.Black;
            this.Cars_count.Location = new System.Drawing.Point(506, 483);
            this.Cars_count.Name = "Cars_count";
            this.Cars_count.ReadOnly = true;
            this.Cars_count.Size = new System.Drawing.Size(102, 20);
            this.Cars_count.TabIndex = 172;
            this.Cars_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label12);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.itemslist);
            this.mii.Controls.Add(this.expiredate);
            this.mii.Location = new System.Drawing.Point(170, 74);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(271, 54);
            this.mii.TabIndex = 174;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(194, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "رقم الشاسية";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(231, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "الصنف";
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(3, 24);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(3, 1);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(227, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // expiredate
            // 
            this.expiredate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.expiredate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.expiredate.FormattingEnabled = true;
            this.expiredate.Location = new System.Drawing.Point(60, 26);
            this.expiredate.Name = "expiredate";
            this.expiredate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expiredate.Size = new System.Drawing.Size(132, 21);
            this.expiredate.TabIndex = 1;
            // 
            // Items_Data_Cars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1152, 533);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.searchitems);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cars_count);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.costTot);
            this.Controls.Add(this.mixed_departs_groups_btn);
            this.Controls.Add(this.mixed_departs_groups);
            this.Controls.Add(this.items_withStock);
            this.Controls.Add(this.show_all);
            this.Controls.Add(this.all_items);
            this.Controls.Add(this.cgroup);
            this.Controls.Add(this.cDepart);
            this.Controls.Add(this.allStocks);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.show_depart);
            this.Controls.Add(this.show_group);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.gGroupID);
            this.Controls.Add(this.gGroup);
            this.Controls.Add(this.Print_list);
            this.Controls.Add(this.gdepartid);
            this.Controls.Add(this.gdepart);
            this.Controls.Add(this.itemSuppsGV);
            this.Controls.Add(this.title);
            this.Name = "Items_Data_Cars";
            this.Text = "بيانات السيارات";
            this.Load += new System.EventHandler(this.Items_order_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Items_order_Paint);
            this.Resize += new System.EventHandler(this.Items_order_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
