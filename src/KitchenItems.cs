/*
 * Assigns items to preparation sections ("kitchens"). The grid shows the items of the kitchen
 * chosen in the kitchen combo, and the right side picks items by search text or by department and
 * group, so the user can add one item, add a whole group, or remove items. Each choice list is a
 * pair of combos filled in step: a visible combo of names and a hidden combo of ids at the same
 * index. The visible combo's handler copies its index to the hidden one, and the hidden one's
 * handler does the data work. After every add or delete, BindKitchen rebuilds the grid from the
 * data classes instead of editing rows in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sales_Stocks;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Resources;

namespace Sales_Stocks
{
    public class KitchenItems : Form
    {
        private Label title;
        private Button clos;
        private Panel classing_panel;
        private Label label22;
        private ComboBox sdepartid;
        private ComboBox sgroupid;
        private ComboBox sdepart;
        private ComboBox sgroup;
        private Label label23;
        private Label label37;
        private ComboBox kitchenid;
        private ComboBox kitchen;
        private DataGridView dataGridView1;
        private Panel panel1;
        private Panel search_panel;
        private Label label24;
        private TextBox searchitems;
        private ComboBox idlist;
        private Label label30;
        private ComboBox itemslist;
        private Button addItemtokitchen;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewButtonColumn edit;
        private Label label2;
        private Label kitchenNameLabel;
        private Button delkitchenitems;
        private Button addgroupItemsToKitchen;
        private Label label4;
        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer code creates
        /// components that need it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KitchenItems()
        {
            InitializeComponent();
            // Kitchens are loaded here, before Load runs, so the grid is already bound when the
            // form first appears.
            kitchens k = new kitchens();
            foreach(kitchen kit in k.GetAllKitchens())
            {
                kitchen.Items.Add(kit.kitchenname);
                kitchenid.Items.Add(kit.kitchenid);
            }
            // Setting index 0 fires kitchen's SelectedIndexChanged, which syncs kitchenid and,
            // through its handler, calls BindKitchen. With no kitchens nothing is selected and the
            // grid stays empty.
            if (kitchen.Items.Count > 0)
                kitchen.SelectedIndex = 0;
        }

        /// <summary>
        /// Paints the whole client area with a gradient of the three shared colours from
        /// Sale_Stock, running from the bottom edge to the top. Any exception while painting is
        /// swallowed, so a failure here leaves the background unpainted instead of stopping the
        /// form.
        /// </summary>
        private void ItemsStartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float fPos = 0.0f;
                float fStep = 0.0f;
                LinearGradientBrush brush = null;
                brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                                         new Point(0, 0),
                                          Color.Red,
                                          Color.Red);
                ColorBlend colBlend = new ColorBlend();
                colBlend.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data,Sale_Stock.color3_data };
                colBlend.Positions = new float[] { 0.0f, fPos, 1.0f };

                brush.InterpolationColors = colBlend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                // Each Paint creates a fresh brush, so it is disposed right after the fill.
                brush.Dispose();


                fPos += fStep;
                if (fPos > 1.0f || fPos < 0.0f)
                    fStep = -fStep;
            }catch{ }
        }

        /// <summary>
        /// Centres the title and panel1 horizontally and stretches the panel to the form height
        /// less 150. For example, a width of 985 with the 636-wide panel gives Left = (985 - 636) /
        /// 2 = 174 by integer division. Invalidate forces the gradient to be redrawn at the new
        /// size.
        /// </summary>
        private void ItemsStartValue_Resize(object sender, EventArgs e)
        {
            title.Left = ((this.Width - title.Width) / 2);
            panel1.Left = ((this.Width - panel1.Width) / 2);
            panel1.Height = this.Height - 150;
            this.Invalidate();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ItemsAvliablity_Load(object sender, EventArgs e)
        {
            // Departments are filled only here and filldeparts never clears, so calling it again
            // would duplicate entries.
            filldeparts();
            this.WindowState = FormWindowState.Maximized;
            // An empty search text fills the item picker with whatever GetSearchedCashierItems
            // returns for "".
            bindsearch("");
        }

        private void filldeparts()
        {
            departs de = new departs();

            foreach (Department d in de.GetCashierDeparts())
            {
                sdepart.Items.Add(d.departname);
                sdepartid.Items.Add(d.departid);
            }
        }
        private void ItemsStartValue_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. Enter is turned
            // into Tab to move to the next field, and F8 closes the form. Keys are compared by
            // their string names, so a combination such as Shift+Enter produces a different string
            // and does not match.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
                return;
            }

            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
               return;
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
            }
        }

        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared id list reports index -1; returning here avoids parsing a missing item.
            if (sdepartid.SelectedIndex == -1)
            {
                return;
            }
            getsgroups(int.Parse(sdepartid.SelectedItem.ToString()));
        }

        /// <summary>
        /// Both group lists are cleared and refilled together so their indexes stay paired. With
        /// exactly one group, selecting it fires sgroup's handler, which selects sgroupid and loads
        /// the items, and the combo is locked. Otherwise the drop-down opens so the user picks a
        /// group.
        /// </summary>
        private void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();

            groups d = new groups();

            foreach (group d2 in d.GetDepartGroups(g))
            {
                sgroup.Items.Add(d2.groupname);
                sgroupid.Items.Add(d2.groupcode);
            }

            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
                sgroup.Enabled = false;
            }
            else
            {

                sgroup.DroppedDown = true;
                sgroup.Enabled = true;
            }
        }

      

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindgroup();
        }


        /// <summary>
        /// Replaces the item picker with the group's cashier items, but only when a kitchen is also
        /// chosen; otherwise the previous list is kept. Search typing and group choice both
        /// overwrite the same two lists, so the last action wins.
        /// </summary>
        private void bindgroup()
        {
            if (sgroupid.SelectedIndex != -1 && kitchenid.SelectedIndex != -1)
            {

                items its = new items();
                int groupid = int.Parse(sgroupid.SelectedItem.ToString());

                idlist.Items.Clear();
                itemslist.Items.Clear();
                foreach(item i in its.GetGroupCahierItems(groupid))
                {
                   idlist.Items.Add(i.itemcode);
                   itemslist.Items.Add(i.itemname);
                }
            }
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            kitchenid.SelectedIndex = kitchen.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kitchenid.SelectedIndex == -1)
            {
                // With no kitchen chosen the grid is emptied rather than left showing another
                // kitchen's items.
                dataGridView1.Rows.Clear();
                return;
            }
                BindKitchen();
        }
        /// <summary>
        /// Rows are added one at a time after clearing, and user-added rows are off, so row i
        /// always matches itemlist[i]. Column 0 is the hidden code column that CellClick reads
        /// back.
        /// </summary>
        private void BindKitchen()
        {
            kitchen_items ki = new kitchen_items();
            int kitchenid1 = int.Parse(kitchenid.SelectedItem.ToString());

            item[] itemlist = ki.GetCahierKitchenItems(kitchenid1);
            dataGridView1.Rows.Clear();
            for (int i = 0; i < itemlist.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = itemlist[i].itemcode;
                dataGridView1.Rows[i].Cells[1].Value = itemlist[i].itemname;
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex == -1)
                return;
            kitchen_items ki = new kitchen_items();
            // The kitchen id comes from the hidden kitchenid combo's text and the item id from the
            // row's hidden code cell.
            int kitchenid1 = int.Parse(kitchenid.Text.ToString());
            int itemid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            // Only column 2, the delete button column, acts; after a confirmed delete the grid is
            // rebuilt.
            if (e.ColumnIndex == 2)
            {
                DialogResult r = MessageBox.Show("هل تريد حذف الصـنـف من قسم التحضير", "حذف الصنف من قسم التحضير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {

                    ki.DelFromKitchen( itemid, kitchenid1);
                    BindKitchen();
                }
            }
        }

        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke queries again and replaces the item picker.
            bindsearch(searchitems.Text.ToString());
        }
        private void bindsearch(string txt)
        {

            items its = new items();

            idlist.Items.Clear();
            itemslist.Items.Clear();
            foreach (item i in its.GetSearchedCashierItems(txt))
            {
                idlist.Items.Add(i.itemcode);
                itemslist.Items.Add(i.itemname);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            idlist.SelectedIndex = itemslist.SelectedIndex;
        }

        /// <summary>
        /// Shows which kitchen the chosen item currently belongs to, using ItsKitchen on the hidden
        /// item id; the label is reset when nothing is chosen.
        /// </summary>
        private void idlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (idlist.SelectedIndex == -1)
            {
                this.kitchenNameLabel.ResetText();
                return;
            }
            kitchen_items kits = new kitchen_items();
            this.kitchenNameLabel.Text = kits.ItsKitchen(int.Parse(idlist.Text.ToString()));
        }

        /// <summary>
        /// Checks the item first, then the kitchen, focusing whichever is missing.
        /// </summary>
        private void addItemtokitchen_Click(object sender, EventArgs e)
        {
            if (this.idlist.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                itemslist.Focus();
                return;
            }
            if (this.kitchen.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم تحضير اولاً");
                kitchen.Focus();
                return;
            }
            kitchen_items kits = new kitchen_items();
            int itemid = int.Parse(this.idlist.Text.ToString());
            int kitchenid = int.Parse(this.kitchenid.Text.ToString());
            // An item that HasKitchen reports as already assigned is refused with a message and
            // not added.
            if (kits.HasKitchen(itemid, kitchenid))
            {
                MessageBox.Show("هذا الصنف مضاف الى قسم بالفعل");
                return;
            }
            kits.AddTOkitchen(itemid, kitchenid);
            BindKitchen();
        }

        /// <summary>
        /// Does nothing without a kitchen, and deletes only after a Yes answer. DelKitchenITems
        /// returns a count, which is shown to the user before the grid is rebuilt.
        /// </summary>
        private void delkitchenitems_Click(object sender, EventArgs e)
        {
            kitchen_items kits = new kitchen_items();
            if (this.kitchenid.SelectedIndex == -1)
                return;
            int kitchenid = int.Parse(this.kitchenid.Text.ToString());
            DialogResult r = MessageBox.Show("هل تريد حذف اصـنـاف  قسم التحضير", "حذف اصناف قسم التحضير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                int nos = kits.DelKitchenITems(kitchenid);
                MessageBox.Show("تم حذف " + nos.ToString() + " صنف من هذا القسم");
                BindKitchen();
            }
        }

        /// <summary>
        /// The group id is read from sgroupid's text, which is valid because sgroup's handler keeps
        /// both combos on the same index. AddGroupTOkitchen returns a count, which is reported to
        /// the user, and the grid is then rebuilt.
        /// </summary>
        private void addgroupItemsToKitchen_Click(object sender, EventArgs e)
        {
            if (this.sgroup.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                sgroup.Focus();
                return;
            }
            if (this.kitchen.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم تحضير اولاً");
                kitchen.Focus();
                return;
            }
            kitchen_items kits = new kitchen_items();
            int groupid = int.Parse(this.sgroupid.Text.ToString());
            int kitchenid = int.Parse(this.kitchenid.Text.ToString());
            int ss = kits.AddGroupTOkitchen(groupid, kitchenid);
            MessageBox.Show("تم اضافة " + ss.ToString() + " صنف الى هذا القسم\nلا يمكن اضافة اصناف مضافة سابقا");
            BindKitchen();
        }

        /// <summary>
        /// Releases the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The id combos are 10 pixels wide and hidden, and the grid's columns are
        /// the hidden code, the name and a button column that shows its column text. Every event
        /// handler above is wired here, so renaming a handler means updating its subscription.
        /// </summary>
        private void InitializeComponent()
        {
            this.title = new Label();
            this.clos = new Button();
            this.classing_panel = new Panel();
            this.label22 = new Label();
            this.sdepartid = new ComboBox();
            this.sgroupid = new ComboBox();
            this.sdepart = new ComboBox();
            this.sgroup = new ComboBox();
            this.label23 = new Label();
            this.label37 = new Label();
            this.kitchenid = new ComboBox();
            this.kitchen = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.groupcode = new DataGridViewTextBoxColumn();
            this.groupname = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.panel1 = new Panel();
            this.addgroupItemsToKitchen = new Button();
            this.delkitchenitems = new Button();
            this.label2 = new Label();
            this.kitchenNameLabel = new Label();
            this.addItemtokitchen = new Button();
            this.idlist = new ComboBox();
            this.label30 = new Label();
            this.itemslist = new ComboBox();
            this.search_panel = new Panel();
            this.label24 = new Label();
            this.searchitems = new TextBox();
            this.label4 = new Label();
            this.classing_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(296, 21);
            this.title.Name = "title";
            this.title.Size = new Size(360, 43);
            this.title.TabIndex = 20;
            this.title.Text = "توزيع اصناف اقسام التحضير";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // clos
            // 
            this.clos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.clos.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.clos.Location = new Point(25, 593);
            this.clos.Name = "clos";
            this.clos.Size = new Size(112, 35);
            this.clos.TabIndex = 3;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new EventHandler(this.clos_Click);
            // 
            // classing_panel
            // 
            this.classing_panel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.classing_panel.BackColor = Color.Transparent;
            this.classing_panel.Controls.Add(this.label22);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label23);
            this.classing_panel.Location = new Point(371, 14);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new Size(235, 52);
            this.classing_panel.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(183, 8);
            this.label22.Name = "label22";
            this.label22.Size = new Size(41, 13);
            this.label22.TabIndex = 101;
            this.label22.Text = "الـقـسـم";
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = RightToLeft.Yes;
            this.sdepart.Size = new Size(173, 21);
            this.sdepart.TabIndex = 1;
            this.sdepart.SelectedIndexChanged += new EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = RightToLeft.Yes;
            this.sgroup.Size = new Size(174, 21);
            this.sgroup.TabIndex = 96;
            this.sgroup.SelectedIndexChanged += new EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = ImeMode.NoControl;
            this.label23.Location = new Point(180, 33);
            this.label23.Name = "label23";
            this.label23.Size = new Size(48, 13);
            this.label23.TabIndex = 98;
            this.label23.Text = "المجموعة";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = Color.Transparent;
            this.label37.ImeMode = ImeMode.NoControl;
            this.label37.Location = new Point(199, 27);
            this.label37.Name = "label37";
            this.label37.Size = new Size(65, 13);
            this.label37.TabIndex = 107;
            this.label37.Text = "قسم التحضير";
            // 
            // kitchenid
            // 
            this.kitchenid.FormattingEnabled = true;
            this.kitchenid.Location = new Point(20, 24);
            this.kitchenid.Name = "kitchenid";
            this.kitchenid.Size = new Size(10, 21);
            this.kitchenid.TabIndex = 106;
            this.kitchenid.Visible = false;
            this.kitchenid.SelectedIndexChanged += new EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // kitchen
            // 
            this.kitchen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.kitchen.FormattingEnabled = true;
            this.kitchen.Location = new Point(20, 22);
            this.kitchen.Name = "kitchen";
            this.kitchen.RightToLeft = RightToLeft.Yes;
            this.kitchen.Size = new Size(173, 21);
            this.kitchen.TabIndex = 105;
            this.kitchen.SelectedIndexChanged += new EventHandler(this.branch_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.edit});
            this.dataGridView1.Location = new Point(3, 79);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(331, 464);
            this.dataGridView1.TabIndex = 108;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 55;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اسم الصنف";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = DataGridViewTriState.True;
            this.edit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.edit.Text = "حـذف";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 75;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.addgroupItemsToKitchen);
            this.panel1.Controls.Add(this.delkitchenitems);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.kitchenNameLabel);
            this.panel1.Controls.Add(this.addItemtokitchen);
            this.panel1.Controls.Add(this.idlist);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.itemslist);
            this.panel1.Controls.Add(this.search_panel);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.kitchenid);
            this.panel1.Controls.Add(this.kitchen);
            this.panel1.Controls.Add(this.classing_panel);
            this.panel1.Location = new Point(164, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(636, 549);
            this.panel1.TabIndex = 109;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // addgroupItemsToKitchen
            // 
            this.addgroupItemsToKitchen.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.addgroupItemsToKitchen.ImeMode = ImeMode.NoControl;
            this.addgroupItemsToKitchen.Location = new Point(369, 79);
            this.addgroupItemsToKitchen.Name = "addgroupItemsToKitchen";
            this.addgroupItemsToKitchen.Size = new Size(171, 37);
            this.addgroupItemsToKitchen.TabIndex = 146;
            this.addgroupItemsToKitchen.Text = "اضافة كل اصناف المجموعة الى هذا القسم";
            this.addgroupItemsToKitchen.UseVisualStyleBackColor = true;
            this.addgroupItemsToKitchen.Click += new EventHandler(this.addgroupItemsToKitchen_Click);
            // 
            // delkitchenitems
            // 
            this.delkitchenitems.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.delkitchenitems.ImeMode = ImeMode.NoControl;
            this.delkitchenitems.Location = new Point(20, 49);
            this.delkitchenitems.Name = "delkitchenitems";
            this.delkitchenitems.Size = new Size(173, 25);
            this.delkitchenitems.TabIndex = 145;
            this.delkitchenitems.Text = "حذف كل اصناف القسم";
            this.delkitchenitems.UseVisualStyleBackColor = true;
            this.delkitchenitems.Click += new EventHandler(this.delkitchenitems_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(526, 195);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 144;
            this.label2.Text = "قسم التحضير";
            // 
            // kitchenNameLabel
            // 
            this.kitchenNameLabel.AutoSize = true;
            this.kitchenNameLabel.BackColor = Color.Transparent;
            this.kitchenNameLabel.ImeMode = ImeMode.NoControl;
            this.kitchenNameLabel.Location = new Point(374, 195);
            this.kitchenNameLabel.Name = "kitchenNameLabel";
            this.kitchenNameLabel.Size = new Size(34, 13);
            this.kitchenNameLabel.TabIndex = 143;
            this.kitchenNameLabel.Text = "    --   ";
            // 
            // addItemtokitchen
            // 
            this.addItemtokitchen.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.addItemtokitchen.ImeMode = ImeMode.NoControl;
            this.addItemtokitchen.Location = new Point(371, 284);
            this.addItemtokitchen.Name = "addItemtokitchen";
            this.addItemtokitchen.Size = new Size(215, 25);
            this.addItemtokitchen.TabIndex = 142;
            this.addItemtokitchen.Text = "اضافة الصنف الى القسم";
            this.addItemtokitchen.UseVisualStyleBackColor = true;
            this.addItemtokitchen.Click += new EventHandler(this.addItemtokitchen_Click);
            // 
            // idlist
            // 
            this.idlist.FormattingEnabled = true;
            this.idlist.Location = new Point(353, 169);
            this.idlist.Name = "idlist";
            this.idlist.Size = new Size(10, 21);
            this.idlist.TabIndex = 102;
            this.idlist.Visible = false;
            this.idlist.SelectedIndexChanged += new EventHandler(this.idlist_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = ImeMode.NoControl;
            this.label30.Location = new Point(565, 172);
            this.label30.Name = "label30";
            this.label30.Size = new Size(35, 13);
            this.label30.TabIndex = 111;
            this.label30.Text = "الصنف";
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new Point(369, 169);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Size = new Size(190, 21);
            this.itemslist.TabIndex = 110;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // search_panel
            // 
            this.search_panel.BackColor = Color.Transparent;
            this.search_panel.Controls.Add(this.label24);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new Point(362, 122);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new Size(245, 27);
            this.search_panel.TabIndex = 109;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = ImeMode.NoControl;
            this.label24.Location = new Point(204, 6);
            this.label24.Name = "label24";
            this.label24.Size = new Size(26, 13);
            this.label24.TabIndex = 79;
            this.label24.Text = "بحث";
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = Color.Black;
            this.searchitems.Location = new Point(6, 3);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new Size(188, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.TextAlign = HorizontalAlignment.Center;
            this.searchitems.TextChanged += new EventHandler(this.searchitems_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 9F);
            this.label4.Location = new Point(12, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(148, 14);
            this.label4.TabIndex = 110;
            this.label4.Text = "( الاصناف الخاصة بكل مطبخ)";
            // 
            // KitchenItems
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(985, 648);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.clos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "KitchenItems";
            this.Text = "اصناف اقسام التحضير";
            this.Load += new EventHandler(this.ItemsAvliablity_Load);
            this.Paint += new PaintEventHandler(this.ItemsStartValue_Paint);
            this.KeyDown += new KeyEventHandler(this.ItemsStartValue_KeyDown);
            this.Resize += new EventHandler(this.ItemsStartValue_Resize);
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
