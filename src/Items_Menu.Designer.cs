namespace Sales_Stocks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Items_Menu : System.Windows.Forms.Form
    {
        private ComboBox price_mode;
        private ComboBox priceType;
        private Label priceMode_label;
        private ComboBox sdepartid;
        private ComboBox sdepart;
        private Button savecompontent;
        private Panel cDepart_panel;
        private ListBox depart_id;
        private ListBox depart_name;
        private Button del_depart;
        private Button Print_list;
        private Button e_out;
        private CheckBox Dunits;
        private Label title;
        private Panel groups_panel;
        private Button del_group;
        private ListBox group_id;
        private ListBox group_name;
        private Button addtogroups;
        private ComboBox gdepartid;
        private ComboBox gdepart;
        private RadioButton cDepart;
        private RadioButton cgroup;
        private ComboBox gGroupID;
        private ComboBox gGroup;
        private RadioButton all_items;
        private Button add_departgroups;
        private CheckBox noUnstockedItems;
        private Panel panel1;
        private Label label1;
        private ComboBox colCount;
        private System.ComponentModel.IContainer components = null;

        public Items_Menu()
        {
            this.InitializeComponent();
        }

        private void itemsMenu_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float currentInterval = 0;
                float intervalNextstep = 0;
                System.Drawing.Drawing2D.LinearGradientBrush gradientBackBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend colorspace=new System.Drawing.Drawing2D.ColorBlend();
                colorspace.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                colorspace.Positions = new float[] { 0,currentInterval,1};
                gradientBackBrush.InterpolationColors = colorspace;
                e.Graphics.FillRectangle(gradientBackBrush, this.ClientRectangle);
                gradientBackBrush.Dispose();
                currentInterval = currentInterval + intervalNextstep;
                if (currentInterval > 1 || currentInterval < 0)
                    intervalNextstep = -intervalNextstep;
            }
            catch
            {
            }
        }

        private void itemsMenu_Resize(object sender, System.EventArgs e)
        {
            this.title.Left = (this.Width - this.title.Width) / 2;
            this.panel1.Left = (this.Width - this.panel1.Width) / 2;
            this.Invalidate();
        }

        private void itemsMenu_Load(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            colCount.SelectedIndex = 0;
            if (Sale_Stock.Multi_Price)
            {
                priceType.Items.Add(Sale_Stock.pricemodetxt[0]);
                price_mode.Items.Add(0.ToString());
             
                if (Sale_Stock.Half_total_Price)
                {
                    priceType.Items.Add(Sale_Stock.pricemodetxt[1]);
                    price_mode.Items.Add(1.ToString());
                }
                if (Sale_Stock.Total_Price)
                {
                    priceType.Items.Add(Sale_Stock.pricemodetxt[2]);
                    price_mode.Items.Add(2.ToString());
                }
                if ( Sale_Stock.CustPrice)
                {
                    priceType.Items.Add(Sale_Stock.pricemodetxt[3]);
                    price_mode.Items.Add(3.ToString());

                }
                if ( Sale_Stock.CustPrice_Partial_price_Precentage)
                {
                    priceType.Items.Add(Sale_Stock.pricemodetxt[4]);
                    price_mode.Items.Add(4.ToString());
                }
                if ( Sale_Stock.CustPrice_Half_Total_price_Precentage)
                {
                    priceType.Items.Add(Sale_Stock.pricemodetxt[5]);
                    price_mode.Items.Add(5.ToString());
                }
                if ( Sale_Stock.CustPrice_Total_price_Precentage)
                {
                    priceType.Items.Add(Sale_Stock.pricemodetxt[6]);
                    price_mode.Items.Add(6.ToString());
                }
             
            }
            else
            {
                priceType.Items.Add(Sale_Stock.pricemodetxt[0]);
                price_mode.Items.Add(0.ToString());
                priceType.SelectedIndex = 0;
                priceMode_label.Visible = false;
                priceType.Visible = false;
            }
            priceType.SelectedIndex = 0;
            
            departs dep_data = new departs();
            Department[] dep = dep_data.GetAllDeparts(new bool[] { });
            sdepart.Items.Clear();
      
            sdepartid.Items.Clear();
            gdepart.Items.Clear();

            gdepartid.Items.Clear();
            foreach (Department a in dep)
            {
                sdepart.Items.Add(a.departname);
                
                sdepartid.Items.Add(a.departid);
                gdepart.Items.Add(a.departname);
                gdepartid.Items.Add(a.departid);
            }
            cDepart.Checked = true;
            cgroup.Checked = true;
            all_items.Checked = true;
        }

        private void cDepart_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cDepart.Checked)
            {
                cDepart_panel.Visible = true;


            }
            else
            {
                cDepart_panel.Visible = false;
                sdepart.SelectedIndex = -1;
            }
        }

        private void depart_name_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            depart_id.SelectedIndex = depart_name.SelectedIndex;
        }

        private void del_depart_Click(object sender, System.EventArgs e)
        {
            if (depart_name.SelectedIndex != -1)
            {
                depart_id.Items.RemoveAt(depart_name.SelectedIndex);
                depart_name.Items.RemoveAt(depart_name.SelectedIndex);
            }
        }

        private void savecompontent_Click(object sender, System.EventArgs e)
        {
            if (sdepart.SelectedIndex != -1)
            {
                bool dodup = false;
                for (int n = 0; n < depart_id.Items.Count; n++)
                {
                    if (sdepartid.Text.ToString() == depart_id.Items[n].ToString())
                    {
                        dodup = true;
                        break;
                    }
                }
                if (dodup)
                {
                    MessageBox.Show("تم اضافة هذا القسم سابقاً");
                }
                else
                {
                    depart_name.Items.Add(sdepart.Text.ToString());

                    depart_id.Items.Add(sdepartid.Text.ToString());
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("أختر قسم أولاً");
            }

        }



        private void sdepart_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }		

        private void e_out_Click(object sender, System.EventArgs e)
        {
            Close( );
        }

        private void priceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            price_mode.SelectedIndex=priceType.SelectedIndex;
        }

        private void Print_list_Click(object sender, System.EventArgs e)
        {
            if (price_mode.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("يرجى اختيار نوع قائمة الاسعار");
            }
            else
            {
                int x = 0;
                int.TryParse(price_mode.Text.ToString(), out x);
                item_moves print_data = new item_moves();
              
                  
                    print_data.PrintPriceList(colCount.SelectedIndex,x, Dunits.Checked, cDepart.Checked, cgroup.Checked, noUnstockedItems.Checked, departs_groups());
             
            }
            

        }



        private int[] departs_groups()
        {
            if (cDepart.Checked)
            {
                int[] depart_list = new int[depart_name.Items.Count];

                for (int x = 0; x < depart_id.Items.Count; x++)
                {
                    int.TryParse(depart_id.Items[x].ToString(), out depart_list[x]);
                }
                return depart_list;
            }
            else if (cgroup.Checked)
            {
                int[] group_list = new int[group_name.Items.Count];

                for (int x = 0; x < group_id.Items.Count; x++)
                {
                    int.TryParse(group_id.Items[x].ToString(), out group_list[x]);
                }
                return group_list;
            }
            else
            {
                int[] x;
                x = new int[] { };
                return x;
            }
        }





        private void group_name_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            group_id.SelectedIndex = group_name.SelectedIndex;
        }

        private void group_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            group_name.SelectedIndex = group_id.SelectedIndex;
        }

        private void del_group_Click(object sender, System.EventArgs e)
        {
            if (group_name.SelectedIndex != -1)
            {
                int selected = group_name.SelectedIndex;
                group_id.Items.RemoveAt(selected);
                group_name.Items.RemoveAt(selected);
            }
        }

        private void gdepart_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;

        }

        private void gdepartid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1)
            {
         
                int gdepartid_ = int.Parse(gdepartid.Text.ToString());
              
                
                gGroup.Items.Clear();
                
                gGroupID.Items.Clear();

                
                groups gp1 = new groups();
                group[] gp = gp1.GetDepartAllGroups(gdepartid_);
                
                foreach (group b in gp)
                {                
                    gGroup.Items.Add(b.groupname);
                    
                    gGroupID.Items.Add(b.groupcode);
                }
            }
        }

        private void cgroup_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cgroup.Checked)
            {
                groups_panel.Visible = true;
            }
            else
            {
                groups_panel.Visible = false;
            }
        }

        private void addtogroups_Click(object sender, System.EventArgs e)
        {
            if (gGroup.SelectedIndex != -1)
            {
                bool dodup = false;
                for (int n = 0; n < group_id.Items.Count; n++)
                {
                    if (gGroupID.Text.ToString() == group_id.Items[n].ToString())
                    {
                        dodup = true;
                        break;
                    }
                }
                if (dodup)
                {
                    MessageBox.Show("تم اضافة هذه المجموعة سابقاً");
                }
                else
                {
                    group_name.Items.Add(gGroup.Text.ToString());

                    group_id.Items.Add(gGroupID.Text.ToString());
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("أختر مجموعة أولاً");
            }
        }

        private void gGroupID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
        }

        private void gGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        private void add_departgroups_Click(object sender, System.EventArgs e)
        {
            if (gdepart.SelectedIndex != -1)
            {
                for (int i = 0; i < gGroupID.Items.Count; i++)
                {
                    bool founditem = false;
                    for (int d = 0; d < group_id.Items.Count; d++)
                    {
                        if (gGroupID.Items[i].ToString() == group_id.Items[d].ToString())
                        {
                            founditem = true;
                            break;
                        }
                    }
                    if (!founditem)
                    {
                        group_name.Items.Add(gGroup.Items[i].ToString());
                        group_id.Items.Add(gGroupID.Items[i].ToString());
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("أختر قسم أولاً");
            }
        }

        private void all_items_CheckedChanged(object sender, EventArgs e)
        {

        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.price_mode = new System.Windows.Forms.ComboBox();
            this.priceType = new System.Windows.Forms.ComboBox();
            this.priceMode_label = new System.Windows.Forms.Label();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.savecompontent = new System.Windows.Forms.Button();
            this.cDepart_panel = new System.Windows.Forms.Panel();
            this.del_depart = new System.Windows.Forms.Button();
            this.depart_id = new System.Windows.Forms.ListBox();
            this.depart_name = new System.Windows.Forms.ListBox();
            this.Print_list = new System.Windows.Forms.Button();
            this.e_out = new System.Windows.Forms.Button();
            this.Dunits = new System.Windows.Forms.CheckBox();
            this.title = new System.Windows.Forms.Label();
            this.groups_panel = new System.Windows.Forms.Panel();
            this.add_departgroups = new System.Windows.Forms.Button();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.del_group = new System.Windows.Forms.Button();
            this.group_id = new System.Windows.Forms.ListBox();
            this.group_name = new System.Windows.Forms.ListBox();
            this.addtogroups = new System.Windows.Forms.Button();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.noUnstockedItems = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.colCount = new System.Windows.Forms.ComboBox();
            this.cDepart_panel.SuspendLayout();
            this.groups_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // price_mode
            // 
            this.price_mode.FormattingEnabled = true;
            this.price_mode.Location = new System.Drawing.Point(52, 205);
            this.price_mode.Name = "price_mode";
            this.price_mode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.price_mode.Size = new System.Drawing.Size(10, 21);
            this.price_mode.TabIndex = 0;
            this.price_mode.Visible = false;
            // 
            // priceType
            // 
            this.priceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priceType.FormattingEnabled = true;
            this.priceType.Location = new System.Drawing.Point(32, 205);
            this.priceType.Name = "priceType";
            this.priceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.priceType.Size = new System.Drawing.Size(210, 21);
            this.priceType.TabIndex = 7;
            this.priceType.SelectedIndexChanged += new System.EventHandler(this.priceType_SelectedIndexChanged);
            // 
            // priceMode_label
            // 
            this.priceMode_label.AutoSize = true;
            this.priceMode_label.BackColor = System.Drawing.Color.Transparent;
            this.priceMode_label.Location = new System.Drawing.Point(156, 184);
            this.priceMode_label.Name = "priceMode_label";
            this.priceMode_label.Size = new System.Drawing.Size(86, 13);
            this.priceMode_label.TabIndex = 1;
            this.priceMode_label.Text = "نوع قائمة الاسعار";
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(119, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 103;
            this.sdepartid.Visible = false;
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(75, 4);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(161, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(26, 2);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(45, 25);
            this.savecompontent.TabIndex = 104;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // cDepart_panel
            // 
            this.cDepart_panel.BackColor = System.Drawing.Color.Transparent;
            this.cDepart_panel.Controls.Add(this.del_depart);
            this.cDepart_panel.Controls.Add(this.depart_id);
            this.cDepart_panel.Controls.Add(this.depart_name);
            this.cDepart_panel.Controls.Add(this.savecompontent);
            this.cDepart_panel.Controls.Add(this.sdepartid);
            this.cDepart_panel.Controls.Add(this.sdepart);
            this.cDepart_panel.Location = new System.Drawing.Point(295, 74);
            this.cDepart_panel.Name = "cDepart_panel";
            this.cDepart_panel.Size = new System.Drawing.Size(241, 399);
            this.cDepart_panel.TabIndex = 3;
            // 
            // del_depart
            // 
            this.del_depart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.del_depart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_depart.Location = new System.Drawing.Point(27, 365);
            this.del_depart.Name = "del_depart";
            this.del_depart.Size = new System.Drawing.Size(210, 25);
            this.del_depart.TabIndex = 2;
            this.del_depart.Text = "حـذف القـسـم";
            this.del_depart.UseVisualStyleBackColor = true;
            this.del_depart.Click += new System.EventHandler(this.del_depart_Click);
            // 
            // depart_id
            // 
            this.depart_id.FormattingEnabled = true;
            this.depart_id.Location = new System.Drawing.Point(11, 31);
            this.depart_id.Name = "depart_id";
            this.depart_id.Size = new System.Drawing.Size(10, 329);
            this.depart_id.TabIndex = 106;
            this.depart_id.Visible = false;
            // 
            // depart_name
            // 
            this.depart_name.FormattingEnabled = true;
            this.depart_name.Location = new System.Drawing.Point(27, 30);
            this.depart_name.Name = "depart_name";
            this.depart_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.depart_name.Size = new System.Drawing.Size(210, 329);
            this.depart_name.TabIndex = 1;
            this.depart_name.SelectedIndexChanged += new System.EventHandler(this.depart_name_SelectedIndexChanged);
            // 
            // Print_list
            // 
            this.Print_list.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Print_list.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Print_list.Location = new System.Drawing.Point(32, 315);
            this.Print_list.Name = "Print_list";
            this.Print_list.Size = new System.Drawing.Size(210, 41);
            this.Print_list.TabIndex = 8;
            this.Print_list.Text = "طباعة";
            this.Print_list.UseVisualStyleBackColor = true;
            this.Print_list.Click += new System.EventHandler(this.Print_list_Click);
            // 
            // e_out
            // 
            this.e_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.e_out.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.e_out.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.e_out.Location = new System.Drawing.Point(34, 482);
            this.e_out.Name = "e_out";
            this.e_out.Size = new System.Drawing.Size(136, 41);
            this.e_out.TabIndex = 1;
            this.e_out.Text = "خــــــــروج";
            this.e_out.UseVisualStyleBackColor = true;
            this.e_out.Click += new System.EventHandler(this.e_out_Click);
            // 
            // Dunits
            // 
            this.Dunits.AutoSize = true;
            this.Dunits.BackColor = System.Drawing.Color.Transparent;
            this.Dunits.Location = new System.Drawing.Point(12, 82);
            this.Dunits.Name = "Dunits";
            this.Dunits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Dunits.Size = new System.Drawing.Size(230, 17);
            this.Dunits.TabIndex = 5;
            this.Dunits.Text = "طباعة قائمة الاسعار بالوحدات الافتراضية فقط";
            this.Dunits.UseVisualStyleBackColor = false;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(307, 19);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(313, 43);
            this.title.TabIndex = 111;
            this.title.Text = "قـائـمــة أسـعـار الاصـناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groups_panel
            // 
            this.groups_panel.BackColor = System.Drawing.Color.Transparent;
            this.groups_panel.Controls.Add(this.add_departgroups);
            this.groups_panel.Controls.Add(this.gGroupID);
            this.groups_panel.Controls.Add(this.gGroup);
            this.groups_panel.Controls.Add(this.del_group);
            this.groups_panel.Controls.Add(this.group_id);
            this.groups_panel.Controls.Add(this.group_name);
            this.groups_panel.Controls.Add(this.addtogroups);
            this.groups_panel.Controls.Add(this.gdepartid);
            this.groups_panel.Controls.Add(this.gdepart);
            this.groups_panel.Location = new System.Drawing.Point(292, 83);
            this.groups_panel.Name = "groups_panel";
            this.groups_panel.Size = new System.Drawing.Size(241, 399);
            this.groups_panel.TabIndex = 4;
            // 
            // add_departgroups
            // 
            this.add_departgroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.add_departgroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.add_departgroups.Location = new System.Drawing.Point(27, 3);
            this.add_departgroups.Name = "add_departgroups";
            this.add_departgroups.Size = new System.Drawing.Size(45, 25);
            this.add_departgroups.TabIndex = 110;
            this.add_departgroups.Text = "<<<";
            this.add_departgroups.UseVisualStyleBackColor = true;
            this.add_departgroups.Click += new System.EventHandler(this.add_departgroups_Click);
            // 
            // gGroupID
            // 
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(135, 30);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(73, 31);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(161, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // del_group
            // 
            this.del_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.del_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_group.Location = new System.Drawing.Point(27, 365);
            this.del_group.Name = "del_group";
            this.del_group.Size = new System.Drawing.Size(210, 25);
            this.del_group.TabIndex = 3;
            this.del_group.Text = "حـذف المجموعة";
            this.del_group.UseVisualStyleBackColor = true;
            this.del_group.Click += new System.EventHandler(this.del_group_Click);
            // 
            // group_id
            // 
            this.group_id.FormattingEnabled = true;
            this.group_id.Location = new System.Drawing.Point(11, 56);
            this.group_id.Name = "group_id";
            this.group_id.Size = new System.Drawing.Size(10, 303);
            this.group_id.TabIndex = 106;
            this.group_id.Visible = false;
            this.group_id.SelectedIndexChanged += new System.EventHandler(this.group_id_SelectedIndexChanged);
            // 
            // group_name
            // 
            this.group_name.FormattingEnabled = true;
            this.group_name.Location = new System.Drawing.Point(27, 56);
            this.group_name.Name = "group_name";
            this.group_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.group_name.Size = new System.Drawing.Size(210, 303);
            this.group_name.TabIndex = 2;
            this.group_name.SelectedIndexChanged += new System.EventHandler(this.group_name_SelectedIndexChanged);
            // 
            // addtogroups
            // 
            this.addtogroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.addtogroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addtogroups.Location = new System.Drawing.Point(27, 30);
            this.addtogroups.Name = "addtogroups";
            this.addtogroups.Size = new System.Drawing.Size(45, 25);
            this.addtogroups.TabIndex = 104;
            this.addtogroups.Text = "<<<";
            this.addtogroups.UseVisualStyleBackColor = true;
            this.addtogroups.Click += new System.EventHandler(this.addtogroups_Click);
            // 
            // gdepartid
            // 
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(135, 3);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(73, 4);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(161, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // cDepart
            // 
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Location = new System.Drawing.Point(405, 28);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(121, 17);
            this.cDepart.TabIndex = 2;
            this.cDepart.Text = "تحديد أقسام للطباعة";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(391, 51);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(135, 17);
            this.cgroup.TabIndex = 1;
            this.cgroup.Text = "تحديد مجموعات للطباعة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // all_items
            // 
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new System.Drawing.Point(417, 5);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(107, 17);
            this.all_items.TabIndex = 0;
            this.all_items.TabStop = true;
            this.all_items.Text = "طباعة كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // noUnstockedItems
            // 
            this.noUnstockedItems.AutoSize = true;
            this.noUnstockedItems.BackColor = System.Drawing.Color.Transparent;
            this.noUnstockedItems.Location = new System.Drawing.Point(61, 132);
            this.noUnstockedItems.Name = "noUnstockedItems";
            this.noUnstockedItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.noUnstockedItems.Size = new System.Drawing.Size(181, 17);
            this.noUnstockedItems.TabIndex = 6;
            this.noUnstockedItems.Text = "عدم طباعة الاصناف منتهية الرصيد";
            this.noUnstockedItems.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.colCount);
            this.panel1.Controls.Add(this.noUnstockedItems);
            this.panel1.Controls.Add(this.all_items);
            this.panel1.Controls.Add(this.cgroup);
            this.panel1.Controls.Add(this.cDepart);
            this.panel1.Controls.Add(this.groups_panel);
            this.panel1.Controls.Add(this.Dunits);
            this.panel1.Controls.Add(this.Print_list);
            this.panel1.Controls.Add(this.cDepart_panel);
            this.panel1.Controls.Add(this.priceMode_label);
            this.panel1.Controls.Add(this.price_mode);
            this.panel1.Controls.Add(this.priceType);
            this.panel1.Location = new System.Drawing.Point(198, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 482);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(141, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "عدد الاعمدة بالقائمة";
            // 
            // colCount
            // 
            this.colCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colCount.FormattingEnabled = true;
            this.colCount.Items.AddRange(new object[] {
            "قائمة 2 عمود",
            "قائمة 3 عمود"});
            this.colCount.Location = new System.Drawing.Point(32, 273);
            this.colCount.Name = "colCount";
            this.colCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCount.Size = new System.Drawing.Size(210, 21);
            this.colCount.TabIndex = 11;
            // 
            // Items_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(922, 556);
            this.Controls.Add(this.e_out);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.Name = "Items_Menu";
            this.Text = "قائمة أسعار الاصناف";
            this.Load += new System.EventHandler(this.itemsMenu_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.itemsMenu_Paint);
            this.Resize += new System.EventHandler(this.itemsMenu_Resize);
            this.cDepart_panel.ResumeLayout(false);
            this.groups_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
