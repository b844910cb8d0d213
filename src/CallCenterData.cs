/*
 * A Windows Forms screen for adding, editing, soft-deleting and restoring service items, each tied
 * to a service group. Data moves through callcenterdatas: databind fills the grid from
 * GetAllServicesitems or from GetListAllExpenses for one group, and getdeparts fills the group
 * combo boxes from GetLists. The form switches between two states: nomode (browsing, where the
 * grid and group filter are active) and editmode (the entry panel is active and the grid is
 * locked). saves validates the input, then calls AExpense and SendExpense, and reloads the grid.
 * Each visible group-name combo box has a hidden twin holding the matching ids at the same
 * indices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Sales_Stocks
{
    /// <summary>
    /// The grid's column order is fixed and the code relies on it: 0 item id, 1 group name, 2
    /// hidden group id, 3 item name, 4 edit button, 5 delete/restore button.
    /// </summary>
    public class CallCenterData : System.Windows.Forms.Form
    {
        public CallCenterData()
        {
            InitializeComponent();
        }
        private Button cancel;
        private Button save;
        private Button add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox serviceitem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.ComboBox servicegroupid;
        private System.Windows.Forms.ComboBox servicegroup;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.ComboBox Sserviceitemid;
        private System.Windows.Forms.ComboBox Sserviceitem;
        private System.Windows.Forms.Panel selecting;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label sav;
        private System.Windows.Forms.Label canc;
        private System.Windows.Forms.Label ad;

        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters. nomode resets the controls to browse state before databind shows all
        /// items, and getdeparts fills the group lists last. The window is then maximized, which
        /// raises Resize and centres the header.
        /// </summary>
        private void groupsdata_Load(object sender, System.EventArgs e)
        {

            nomode();
            databind();
            getdeparts();
            this.WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the column header row, so clicks on the header are ignored.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 4)
                {
                    // Editing goes through a fresh GetExpense lookup rather than the grid cells.
                    // Its i flag marks the item as deleted, and a deleted item cannot be edited.
                    callcenterdatas died = new callcenterdatas();
                    int get = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    ServiceItem arrdep = died.GetExpense(get);
                    if (arrdep.i == true)
                    {
                        System.Windows.Forms.MessageBox.Show("البـنـد محذوف لايمكن التعديل");
                    }
                    else
                    {
                        editmode();
                        code.Text = arrdep.serviceitemid.ToString();
                        // The group id is written into the hidden id combo box, not the visible
                        // name list.
                        servicegroupid.Text = arrdep.Serviceid.ToString();
                        serviceitem.Text = arrdep.serviceitem.ToString();
                    }
                }
                else if (e.ColumnIndex == 5)
                {
                    int get = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    callcenterdatas died = new callcenterdatas();
                    // The same column acts as a toggle. A live item is offered for deletion, while
                    // an item already flagged with i is offered for restore through
                    // UndoDeleteExpense.
                    if (died.GetExpense(get).i == false)
                    {
                        System.Windows.Forms.DialogResult dlgrst = System.Windows.Forms.MessageBox.Show("هل تريد حذف البـنـد", "حــذف البـنـد", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                        if (dlgrst == System.Windows.Forms.DialogResult.Yes)
                        {
                            died.DeleteExpense(get);

                            // The reload passes no group id, so the grid returns to the full list
                            // even if a group filter was active.
                            databind();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.DialogResult dlgrst = System.Windows.Forms.MessageBox.Show("هل تريد استعادة البـنـد", "اسـتـعادة البـنـد", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                        if (dlgrst == System.Windows.Forms.DialogResult.Yes)
                        {
                            died.UndoDeleteExpense(get);

                            databind();
                        }
                    }


                }
            }

        }
        /// <summary>
        /// With no argument every item is listed; with one argument only items of that group id are
        /// listed, and any extra arguments are ignored. The rows are cleared first so that row i
        /// always matches arr[i].
        /// </summary>
        private void databind(params int[] g)
        {
            dataGridView1.Rows.Clear();
            ServiceItem[] arr;
            callcenterdatas died = new callcenterdatas();
            if (g.Length == 0)
            {
                arr =  died.GetAllServicesitems();
            }
            else
            {
                arr = died.GetListAllExpenses((int.Parse(g[0].ToString())));
            }
            for (int i = 0; i < arr.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = arr[i].serviceitemid;
                dataGridView1.Rows[i].Cells[1].Value = arr[i].Servicename;
                dataGridView1.Rows[i].Cells[2].Value = arr[i].Serviceid;
                dataGridView1.Rows[i].Cells[3].Value = arr[i].serviceitem;
                // Deleted items stay in the grid but are shaded silver. The delete cell's tooltip
                // then signals that clicking it restores the item.
                if (arr[i].i == true)
                {
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "اسـتعادة\nهذا البـنـد محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

            }
        }
        /// <summary>
        /// This is entry state. The grid is disabled so no row click can start a second edit or
        /// delete. The group filter is hidden, and its selection is cleared; that clear also resets
        /// the hidden id twin through sdepartname_SelectedIndexChanged.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            Sserviceitem.SelectedIndex = -1;
            Sserviceitem.Visible = false;
            selecting.Visible = false;

        }
        /// <summary>
        /// This is browse state. Setting servicegroup to -1 also clears servicegroupid through the
        /// mirroring handler. code is set to "Auto", which saves reads as meaning a new item.
        /// </summary>
        private void nomode()
        {
            add.Visible = true;
            ad.Visible = true;
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            panel2.Enabled = false;
            servicegroup.SelectedIndex = -1;
            code.Text = "Auto";
            serviceitem.ResetText();
            Sserviceitem.Visible = true;
            selecting.Visible = true;
        }
        /// <summary>
        /// All four lists are filled in one loop from the same array, so index k in any name list
        /// matches index k in its id twin. The mirroring handlers depend on this alignment.
        /// </summary>
        private void getdeparts()
        {
            servicegroupid.Items.Clear();
            servicegroup.Items.Clear();
            Sserviceitemid.Items.Clear();
            Sserviceitem.Items.Clear();
            callcenterdatas died = new callcenterdatas();
            ServiceItem[] xdepart = died.GetLists();
            foreach (ServiceItem deps in xdepart)
            {

                servicegroup.Items.Add(deps.Servicename);
                servicegroupid.Items.Add(deps.Serviceid);
                Sserviceitem.Items.Add(deps.Servicename);
                Sserviceitemid.Items.Add(deps.Serviceid);

            }
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// The checks run in order: the item text must be non-empty, then a group must be chosen.
        /// Each failure shows a message and focuses the offending control.
        /// </summary>
        private void saves()
        {
            if (serviceitem.Text != "")
            {
                if (servicegroup.SelectedIndex != -1)
                {
                    ServiceItem addexpease;
                    addexpease = default(ServiceItem);
                    // "Auto" maps to id 0 for a new item; otherwise the id shown in code is sent,
                    // so an existing item is updated.
                    if (code.Text == "Auto")
                    {
                        addexpease.serviceitemid = 0;
                    }
                    else
                    {
                        addexpease.serviceitemid = int.Parse(code.Text.ToString());
                    }
                     addexpease.serviceitem = serviceitem.Text.ToString();
                    // The group id comes from the hidden twin's text, which the selection in
                    // servicegroup keeps in step.
                    addexpease.Serviceid = int.Parse(servicegroupid.Text.ToString());
                    callcenterdatas died = new callcenterdatas();
                    // When AExpense returns false a message is shown and the form stays in entry
                    // state with its input kept. Only on true is the item sent and the form reset.
                    if (died.AExpense(addexpease))
                    {
                        died.SendExpense(addexpease);
                        nomode();
                        databind();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("تم اضافة هذا البـنـد من قبل");

                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("اختر النوع التابع له البـنـد");
                    servicegroup.Focus();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ادخل البـنـد");
                serviceitem.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        /// <summary>
        /// This copies the chosen name's index to the hidden id list so the two stay paired.
        /// </summary>
        private void departname_SelectedIndexChanged(object sender, EventArgs e)
        {
            servicegroupid.SelectedIndex = servicegroup.SelectedIndex;
        }

        private void sdepartname_SelectedIndexChanged(object sender, EventArgs e)
        {
            Sserviceitemid.SelectedIndex = Sserviceitem.SelectedIndex;
        }

        /// <summary>
        /// Only a real selection filters the grid. Index -1, which editmode causes when it clears
        /// the filter, leaves the grid untouched.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Sserviceitemid.SelectedIndex != -1)
            {
                databind(int.Parse(Sserviceitemid.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// This centres the header panel and title horizontally. For example, a width of 999 with a
        /// 630-wide panel gives Left = (999 - 630) / 2 = 184. Invalidate repaints the gradient
        /// background at the new size.
        /// </summary>
        private void groupsdata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (Width - panel1.Width) / 2;
            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }

        /// <summary>
        /// The form receives keys before its controls because KeyPreview is set in
        /// InitializeComponent. Each shortcut works only while its button is visible, so F2 acts in
        /// browse state and F3/F4 act in entry state. Enter is turned into Tab to move between
        /// fields.
        /// </summary>
        private void groupsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (add.Visible == true)
                {
                    editmode();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible == true)
                {
                    nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible == true)
                {
                    saves();
                }
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void departid_SelectedIndexChanged(object sender, EventArgs e)
        {

            servicegroup.SelectedIndex = servicegroupid.SelectedIndex ;
        }

        /// <summary>
        /// This paints a vertical three-colour gradient from the bottom edge to the top, using
        /// colours held in Sale_Stock. The brush is disposed after each fill.
        /// </summary>
        private void groupsdata_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float step = 0.0f;
                float move = 0.0f;

                System.Drawing.Drawing2D.LinearGradientBrush fadBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height),
                                                 new System.Drawing.Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend fBlend = new System.Drawing.Drawing2D.ColorBlend();
                fBlend.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // The blend positions must run from 0 to 1 and match the three colours one for
                // one.
                fBlend.Positions = new float[] { 0.0f, step, 1.0f };
                fadBrush.InterpolationColors = fBlend;
                e.Graphics.FillRectangle(fadBrush, ClientRectangle);
                fadBrush.Dispose();
                step += move;
                if ((step > 1.0) || (step < 0.0))
                    move = -move;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Standard form disposal: designer components are released on explicit disposal, then the
        /// base form cleans up its controls.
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
        /// Builds and lays out every control and wires their events. It also sets the grid as
        /// read-only full-row selection with no user-added rows, and turns on KeyPreview for the
        /// shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            this.servicegroupid = new System.Windows.Forms.ComboBox();
            this.servicegroup = new System.Windows.Forms.ComboBox();
            this.serviceitem = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Sserviceitemid = new System.Windows.Forms.ComboBox();
            this.Sserviceitem = new System.Windows.Forms.ComboBox();
            this.selecting = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sav = new System.Windows.Forms.Label();
            this.canc = new System.Windows.Forms.Label();
            this.ad = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
           
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.selecting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(252, 43);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 29);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(171, 43);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 29);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(90, 43);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 29);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(add_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(215, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(22, 13);
            label1.TabIndex = 4;
            label1.Text = "كود";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(3, 11);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(192, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(label7);
            this.panel2.Controls.Add(this.servicegroupid);
            this.panel2.Controls.Add(this.servicegroup);
            this.panel2.Controls.Add(this.serviceitem);
            this.panel2.Controls.Add(label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(label1);
            this.panel2.Location = new System.Drawing.Point(345, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(282, 84);
            this.panel2.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(201, 63);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(38, 13);
            label7.TabIndex = 16;
            label7.Text = "الـنــوع";
            // 
            // servicegroupid
            // 
            this.servicegroupid.FormattingEnabled = true;
            this.servicegroupid.Location = new System.Drawing.Point(26, 60);
            this.servicegroupid.Name = "servicegroupid";
            this.servicegroupid.Size = new System.Drawing.Size(11, 21);
            this.servicegroupid.TabIndex = 15;
            this.servicegroupid.Visible = false;
            this.servicegroupid.SelectedIndexChanged += new System.EventHandler(departid_SelectedIndexChanged);
            // 
            // servicegroup
            // 
            this.servicegroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.servicegroup.FormattingEnabled = true;
            this.servicegroup.Location = new System.Drawing.Point(3, 60);
            this.servicegroup.Name = "servicegroup";
            this.servicegroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.servicegroup.Size = new System.Drawing.Size(192, 21);
            this.servicegroup.TabIndex = 1;
            this.servicegroup.SelectedIndexChanged += new System.EventHandler(departname_SelectedIndexChanged);
            // 
            // serviceitem
            // 
            this.serviceitem.Location = new System.Drawing.Point(3, 37);
            this.serviceitem.Name = "serviceitem";
            this.serviceitem.Size = new System.Drawing.Size(192, 20);
            this.serviceitem.TabIndex = 0;
            this.serviceitem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(201, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 6;
            label2.Text = "الـبــنــد";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.Column1,
            this.Column2,
            this.groupname,
             this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(62, 168);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(887, 387);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Sserviceitemid
            // 
            this.Sserviceitemid.FormattingEnabled = true;
            this.Sserviceitemid.Location = new System.Drawing.Point(0, 2);
            this.Sserviceitemid.Name = "Sserviceitemid";
            this.Sserviceitemid.Size = new System.Drawing.Size(19, 21);
            this.Sserviceitemid.TabIndex = 17;
            this.Sserviceitemid.Visible = false;
            this.Sserviceitemid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // Sserviceitem
            // 
            this.Sserviceitem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sserviceitem.FormattingEnabled = true;
            this.Sserviceitem.Location = new System.Drawing.Point(3, 3);
            this.Sserviceitem.Name = "Sserviceitem";
            this.Sserviceitem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Sserviceitem.Size = new System.Drawing.Size(192, 21);
            this.Sserviceitem.TabIndex = 16;
            this.Sserviceitem.SelectedIndexChanged += new System.EventHandler(this.sdepartname_SelectedIndexChanged);
            // 
            // selecting
            // 
            this.selecting.Controls.Add(this.label8);
            this.selecting.Controls.Add(this.Sserviceitemid);
            this.selecting.Controls.Add(this.Sserviceitem);
            this.selecting.Location = new System.Drawing.Point(9, 8);
            this.selecting.Name = "selecting";
            this.selecting.Size = new System.Drawing.Size(251, 26);
            this.selecting.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "الـنـوع";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.selecting);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(185, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 95);
            this.panel1.TabIndex = 19;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(284, 75);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 50;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(202, 74);
            this.canc.Name = "canc";
            this.canc.Size = new System.Drawing.Size(21, 14);
            this.canc.TabIndex = 49;
            this.canc.Text = "F3";
            // 
            // ad
            // 
            this.ad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ad.AutoSize = true;
            this.ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(125, 75);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(21, 14);
            this.ad.TabIndex = 48;
            this.ad.Text = "F2";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(283, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(331, 43);
            this.title.TabIndex = 43;
            this.title.Text = "بيانات بنود  خـدمـة العملاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "الــنــوع";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "departid";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
          
            // 
            // groupname
            // 
            this.groupname.HeaderText = "الـبــنــد";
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
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            // 
            // groupsdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(999, 580);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "CallCenterData";
            this.Text = "بيانات بنود خدمات العملاء";
            this.Load += new System.EventHandler(this.groupsdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.groupsdata_Paint);
            this.Resize += new System.EventHandler(this.groupsdata_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.groupsdata_KeyDown);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.selecting.ResumeLayout(false);
            this.selecting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
