/*
 * A Windows Forms screen for listing, adding, editing, deleting and restoring survey items, where
 * each item is either a top-level menu entry or sits under a parent department. All data goes
 * through a new Surveys object per operation, and the grid and the four department combo boxes are
 * refilled from it after every change. The form switches between a browse state (nomode: grid and
 * filter active) and an edit state (editmode: input panel active, grid locked). The Save, Cancel
 * and New buttons and the F2/F3/F4 keys are honoured only when the matching button is visible.
 * Department names and ids are kept in parallel combo boxes that mirror each other by index.
 */
namespace Sales_Stocks
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class SurveyData : Form
    {
        private Button add;
        private Label ad;
        private Button cancel;
        private Label canc;
        /// <summary>
        /// Hidden partner of departname. Both are filled in the same order by getdeparts, so an
        /// index in one points to the same department in the other. saves reads the parent id from
        /// this box's Text.
        /// </summary>
        private ComboBox departid;
        private ComboBox departname;
        private DataGridView dataGridView1;
        private DataGridViewButtonColumn del;
        private DataGridViewButtonColumn edit;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Read-only. It shows "Auto" for a new item or the existing item code while editing, and
        /// saves uses that text to tell an insert from an update.
        /// </summary>
        private TextBox code;
        private IContainer components = null;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private Label label1;
        private Label label2;
        private Label label7;
        private Label label8;
        private Panel panel1;
        private Panel panel2;
        private Label refresh;
        private Panel selecting;
        private Button save;
        private Label sav;
        /// <summary>
        /// Hidden id partner of sdepartname, used for the grid filter. Its selection change is what
        /// actually reloads the grid.
        /// </summary>
        private ComboBox sdepartid;
        private ComboBox sdepartname;
        private Label title;
        private RadioButton subMenu;
        private TextBox name;
        private RadioButton menu;

        public SurveyData()
        {
            this.InitializeComponent();
        }

        private void add_Click(object sender, EventArgs e)
        {
            this.editmode();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.nomode();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so header clicks are ignored.
            if (e.RowIndex != -1)
            {
                // Column 4 is the edit button column and column 5 the delete button, following the
                // order of Columns.AddRange in InitializeComponent. Cell 0 holds the item code.
                if (e.ColumnIndex == 4)
                {
                    Surveys surveys2 = new Surveys();
                    int surveyItemID = int.Parse(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    SurveyItem surveyItem = surveys2.GetSurveyItem(surveyItemID);
                    // When i is set on the fetched item, editing is refused with a message and the
                    // form stays in browse mode.
                    if (surveyItem.i)
                    {
                        MessageBox.Show("البند محذوف لايمكن التعديل");
                    }
                    else
                    {
                        // editmode runs before the fields are filled because it resets the filter
                        // combo and locks the grid.
                        this.editmode();
                        this.code.Text = surveyItem.SurveyItemCode.ToString();
                        menu.Checked = surveyItem.SurveyMenuID == 0;
                        subMenu.Checked = surveyItem.SurveyMenuID > 0;
                        // Written after the radio buttons because their CheckedChanged handlers
                        // clear departname, and the sync handler passes that clear on to departid.
                        departid.Text = surveyItem.SurveyMenuID.ToString();
                        name.Text = surveyItem.SurveyItemName.ToString();
                        Surveys surveys3 = new Surveys();
                        // Items listed under this item's code. If there are any, the level radio
                        // buttons are locked so a parent that has children keeps its level.
                        SurveyItem[] allsurveys = surveys3.GetDepartAllSurveyItems(surveyItemID);
                        menu.Enabled = allsurveys.Length == 0;
                        subMenu.Enabled = allsurveys.Length == 0;
                    }
                }
                else if (e.ColumnIndex == 5)
                {
                    int surveyItemCode = int.Parse(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    Surveys surveys4 = new Surveys();
                    // The same button toggles. An item without i set is offered for deletion, and
                    // an item with i set is offered for restore.
                    if (!surveys4.GetSurveyItem(surveyItemCode).i)
                    {
                        DialogResult result = MessageBox.Show("هل تريد حذف البند", "حذف البند", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            surveys4.DeleteSurveyItem(surveyItemCode);
                            // Departments are reloaded as well as the grid, since deleting or
                            // restoring an item can change the department list. The grid comes
                            // back unfiltered.
                            this.getdeparts();
                            this.databind(new int[0]);
                        }
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("هل تريد استعادة البند", "استعادة البند", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            surveys4.UndoDeleteSurveyItem(surveyItemCode);
                            this.getdeparts();
                            this.databind(new int[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no argument it loads every item. Otherwise g[0] is a department id and only that
        /// department's items are loaded. For example, databind(new int[] { 3 }) calls
        /// GetDepartAllSurveyItems(3).
        /// </summary>
        private void databind(params int[] g)
        {
            // The rows are cleared first so each added row lands at index i, which the cell writes
            // below depend on.
            this.dataGridView1.Rows.Clear();
            SurveyItem[] itemArray;
            Surveys surveys = new Surveys();
            if (g.Length == 0)
            {
                itemArray = surveys.GetAllSurveyItems();
            }
            else
            {
                itemArray = surveys.GetDepartAllSurveyItems(int.Parse(g[0].ToString()));
            }
            for (int i = 0; i < itemArray.Length; i++)
            {
                this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[i].Cells[0].Value = itemArray[i].SurveyItemCode;
                this.dataGridView1.Rows[i].Cells[1].Value = itemArray[i].SurveyItemName;
                // Cell 3 is the hidden department-id column. Cell 2 shows the department name, or
                // the menu radio button's caption for top-level items (SurveyMenuID 0).
                this.dataGridView1.Rows[i].Cells[3].Value = itemArray[i].SurveyMenuID;
                if (itemArray[i].SurveyMenuID == 0)
                    this.dataGridView1.Rows[i].Cells[2].Value = menu.Text;
                else
                    this.dataGridView1.Rows[i].Cells[2].Value = itemArray[i].SurveyMenuName;

                // Rows with i set are greyed and their delete button gets a restore tooltip,
                // matching the toggle in the cell click handler.
                if (itemArray[i].i)
                {
                    this.dataGridView1.Rows[i].Cells[5].ToolTipText = "اسـتعادة\nهذا البند محذوف سابقا";
                    this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    this.dataGridView1.Rows[i].Cells[5].ToolTipText = "";
                    this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// These two handlers keep the visible name box and the hidden id box on the same index.
        /// Setting the same index again raises no further change event, so they do not loop.
        /// </summary>
        private void departid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.departname.SelectedIndex = this.departid.SelectedIndex;
        }

        private void departname_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.departid.SelectedIndex = this.departname.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enters the edit state: only the input panel and the Save/Cancel controls are usable. The
        /// filter is cleared and hidden so it cannot reload the grid mid-edit.
        /// </summary>
        private void editmode()
        {
            this.panel2.Enabled = true;
            this.save.Visible = true;
            this.sav.Visible = true;
            this.cancel.Visible = true;
            this.canc.Visible = true;
            this.dataGridView1.Enabled = false;
            this.add.Visible = false;
            this.ad.Visible = false;
            this.sdepartname.SelectedIndex = -1;
            this.sdepartname.Visible = false;
            this.selecting.Visible = false;
        }

        /// <summary>
        /// All four boxes are cleared and then filled from one GetAllDeparts result in the same
        /// order, which keeps each name box index-aligned with its id box.
        /// </summary>
        private void getdeparts()
        {
            this.departid.Items.Clear();
            this.departname.Items.Clear();
            this.sdepartid.Items.Clear();
            this.sdepartname.Items.Clear();
            Surveys surveys = new Surveys();
            SurveyItem[] allDeparts = surveys.GetAllDeparts();
            foreach (SurveyItem item in allDeparts)
            {
                this.departname.Items.Add(item.SurveyMenuName);
                this.departid.Items.Add(item.SurveyMenuID);
                this.sdepartname.Items.Add(item.SurveyMenuName);
                this.sdepartid.Items.Add(item.SurveyMenuID);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Enter is
        /// turned into Tab to move through fields. The string comparison matches only a plain
        /// Enter, not one with modifiers.
        /// </summary>
        private void groupsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (this.add.Visible)
                {
                    this.editmode();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (this.cancel.Visible)
                {
                    this.nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (this.save.Visible)
                {
                    this.saves();
                }
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
            }
        }

        private void groupsdata_Load(object sender, EventArgs e)
        {
            // Starts in browse mode with the full, unfiltered item list.
            this.nomode();
            this.databind(new int[0]);
            this.getdeparts();
            this.WindowState = FormWindowState.Maximized;
        }

        private void groupsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float offset = 0f;
                float dOffset = 0f;
                // Fills the client area with a vertical three-colour gradient whose colours come
                // from Sale_Stock, running from the bottom edge to the top. Any exception during
                // painting is swallowed.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, base.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                blend.Positions = new float[] { 0f, offset, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, base.ClientRectangle);
                brush.Dispose();
                offset += dOffset;
                if ((offset > 1f) || (offset < 0f))
                {
                    dOffset = -dOffset;
                }
            }
            catch
            {
            }
        }

        private void groupsdata_Resize(object sender, EventArgs e)
        {
            // Centres the button panel and the title horizontally. Invalidate repaints the
            // gradient at the new size.
            this.panel1.Left = (base.Width - this.panel1.Width) / 2;
            this.title.Left = (base.Width - this.title.Width) / 2;
            base.Invalidate();
        }

        /// <summary>
        /// Grid column order here fixes the cell indexes used elsewhere: 0 code, 1 name, 2
        /// department, 3 hidden department id, 4 edit, 5 delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.save = new Button();
            this.cancel = new Button();
            this.add = new Button();
            this.label1 = new Label();
            this.code = new TextBox();
            this.panel2 = new Panel();
            this.subMenu = new RadioButton();
            this.menu = new RadioButton();
            this.label7 = new Label();
            this.departid = new ComboBox();
            this.departname = new ComboBox();
            this.name = new TextBox();
            this.label2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.groupcode = new DataGridViewTextBoxColumn();
            this.groupname = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.sdepartid = new ComboBox();
            this.sdepartname = new ComboBox();
            this.selecting = new Panel();
            this.label8 = new Label();
            this.panel1 = new Panel();
            this.sav = new Label();
            this.canc = new Label();
            this.ad = new Label();
            this.title = new Label();
            this.refresh = new Label();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.selecting.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.save.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.save.Location = new Point(0x159, 0x38);
            this.save.Name = "save";
            this.save.Size = new Size(0x4b, 0x1d);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new EventHandler(this.save_Click);
            this.cancel.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.cancel.Location = new Point(0x108, 0x38);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(0x4b, 0x1d);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            this.add.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.add.Location = new Point(0xb7, 0x38);
            this.add.Name = "add";
            this.add.Size = new Size(0x4b, 0x1d);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new EventHandler(this.add_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x129, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x16, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            this.code.Location = new Point(0x94, 4);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new Size(0x81, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = HorizontalAlignment.Center;
            this.panel2.Controls.Add(this.subMenu);
            this.panel2.Controls.Add(this.menu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.departid);
            this.panel2.Controls.Add(this.departname);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(0x1bb, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x14f, 0x65);
            this.panel2.TabIndex = 1;
            this.subMenu.AutoSize = true;
            this.subMenu.Location = new Point(0x54, 0x36);
            this.subMenu.Name = "subMenu";
            this.subMenu.RightToLeft = RightToLeft.Yes;
            this.subMenu.Size = new Size(0x51, 0x11);
            this.subMenu.TabIndex = 0x12;
            this.subMenu.TabStop = true;
            this.subMenu.Text = "اختيار فرعى";
            this.subMenu.UseVisualStyleBackColor = true;
            this.subMenu.CheckedChanged += new EventHandler(this.subMenu_CheckedChanged);
            this.menu.AutoSize = true;
            this.menu.Location = new Point(190, 0x37);
            this.menu.Name = "menu";
            this.menu.RightToLeft = RightToLeft.Yes;
            this.menu.Size = new Size(0x5c, 0x11);
            this.menu.TabIndex = 0x11;
            this.menu.TabStop = true;
            this.menu.Text = "اختيار اساسى";
            this.menu.UseVisualStyleBackColor = true;
            this.menu.CheckedChanged += new EventHandler(this.menu_CheckedChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x11b, 80);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x30, 13);
            this.label7.TabIndex = 0x10;
            this.label7.Text = "الـقـسـم";
            this.departid.FormattingEnabled = true;
            this.departid.Location = new Point(60, 0x4d);
            this.departid.Name = "departid";
            this.departid.Size = new Size(0x13, 0x15);
            this.departid.TabIndex = 15;
            this.departid.Visible = false;
            this.departid.SelectedIndexChanged += new EventHandler(this.departid_SelectedIndexChanged);
            this.departname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.departname.FormattingEnabled = true;
            this.departname.Location = new Point(0x55, 0x4d);
            this.departname.Name = "departname";
            this.departname.RightToLeft = RightToLeft.Yes;
            this.departname.Size = new Size(0xc0, 0x15);
            this.departname.TabIndex = 1;
            this.departname.SelectedIndexChanged += new EventHandler(this.departname_SelectedIndexChanged);
            this.name.Location = new Point(0x55, 30);
            this.name.Name = "name";
            this.name.Size = new Size(0xc0, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = HorizontalAlignment.Center;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x11b, 0x21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x24, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الـبـنـد";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.groupcode, this.groupname, this.Column1, this.Column2, this.edit, this.del });
            this.dataGridView1.Location = new Point(0x3e, 0xb1);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x377, 0x17a);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = DataGridViewTriState.True;
            this.groupcode.Width = 60;
            this.groupname.HeaderText = "البند";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            this.Column1.HeaderText = "الـقـسـم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            this.Column2.HeaderText = "departid";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new Point(0, 2);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(0x13, 0x15);
            this.sdepartid.TabIndex = 0x11;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            this.sdepartname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepartname.FormattingEnabled = true;
            this.sdepartname.Location = new Point(3, 3);
            this.sdepartname.Name = "sdepartname";
            this.sdepartname.RightToLeft = RightToLeft.Yes;
            this.sdepartname.Size = new Size(0xc0, 0x15);
            this.sdepartname.TabIndex = 0x10;
            this.sdepartname.SelectedIndexChanged += new EventHandler(this.sdepartname_SelectedIndexChanged);
            this.selecting.Controls.Add(this.label8);
            this.selecting.Controls.Add(this.sdepartname);
            this.selecting.Controls.Add(this.sdepartid);
            this.selecting.Location = new Point(0, 5);
            this.selecting.Name = "selecting";
            this.selecting.Size = new Size(0x108, 0x1a);
            this.selecting.TabIndex = 0x12;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0xc9, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x30, 13);
            this.label8.TabIndex = 0x12;
            this.label8.Text = "الـقـسـم";
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.selecting);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.ForeColor = Color.Black;
            this.panel1.Location = new Point(90, 0x40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x346, 0x6b);
            this.panel1.TabIndex = 0x13;
            this.sav.AutoSize = true;
            this.sav.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.sav.Location = new Point(0x179, 0x58);
            this.sav.Name = "sav";
            this.sav.Size = new Size(0x15, 14);
            this.sav.TabIndex = 50;
            this.sav.Text = "F4";
            this.canc.AutoSize = true;
            this.canc.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.canc.Location = new Point(0x127, 0x57);
            this.canc.Name = "canc";
            this.canc.Size = new Size(0x15, 14);
            this.canc.TabIndex = 0x31;
            this.canc.Text = "F3";
            this.ad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ad.AutoSize = true;
            this.ad.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.ad.Location = new Point(0xcc, 0x58);
            this.ad.Name = "ad";
            this.ad.Size = new Size(0x15, 14);
            this.ad.TabIndex = 0x30;
            this.ad.Text = "F2";
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27f, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(0x15f, 9);
            this.title.Name = "title";
            this.title.Size = new Size(203, 0x2b);
            this.title.TabIndex = 0x2b;
            this.title.Text = "بيانات الاستبيان";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            this.refresh.AutoSize = true;
            this.refresh.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.refresh.ForeColor = Color.Blue;
            this.refresh.Location = new Point(0x1c, 20);
            this.refresh.Name = "refresh";
            this.refresh.Size = new Size(0x34, 14);
            this.refresh.TabIndex = 0x33;
            this.refresh.Text = "تـحـديـث";
            this.refresh.Click += new EventHandler(this.refresh_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x3e7, 580);
            base.Controls.Add(this.refresh);
            base.Controls.Add(this.title);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.dataGridView1);
            base.KeyPreview = true;
            base.Name = "SurveyData";
            this.Text = "بيانات الاستبيان";
            base.Load += new EventHandler(this.groupsdata_Load);
            base.Paint += new PaintEventHandler(this.groupsdata_Paint);
            base.KeyDown += new KeyEventHandler(this.groupsdata_KeyDown);
            base.Resize += new EventHandler(this.groupsdata_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.selecting.ResumeLayout(false);
            this.selecting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Choosing a top-level item disables the department picker and clears it, so departid also
        /// clears and saves stores a parent id of 0.
        /// </summary>
        private void menu_CheckedChanged(object sender, EventArgs e)
        {
            if (menu.Checked)
            {
                departname.Enabled = false;
                departname.SelectedIndex = -1;
            }
            else
            {
                departname.Enabled = true;
            }
        }

        /// <summary>
        /// Returns to browse mode and resets the inputs. code goes back to "Auto" so the next save
        /// is treated as new, and the level radio buttons are unlocked in case an edit had locked
        /// them.
        /// </summary>
        private void nomode()
        {
            this.add.Visible = true;
            this.ad.Visible = true;
            this.save.Visible = false;
            this.sav.Visible = false;
            this.cancel.Visible = false;
            this.canc.Visible = false;
            this.dataGridView1.Enabled = true;
            this.panel2.Enabled = false;
            subMenu.Checked = false;

            menu.Checked = false;
            menu.Enabled = true;
            subMenu.Enabled = true;
            this.departname.SelectedIndex = -1;
            this.code.Text = "Auto";
            this.name.ResetText();
            this.sdepartname.Visible = true;
            this.selecting.Visible = true;
        }

        private void refresh_Click(object sender, EventArgs e)
        {
            // Clearing the filter name also clears sdepartid, whose handler ignores index -1, so
            // the explicit databind is what reloads every item.
            sdepartname.SelectedIndex = -1;
            this.databind(new int[0]);
        }

        private void save_Click(object sender, EventArgs e)
        {
            this.saves();
        }

        private void saves()
        {
            // Checks run in this order: a name is required, then either top-level or a sub-item
            // with a chosen department. If neither radio button is checked, the department message
            // is shown.
            if (this.name.Text != "")
            {
                if ((subMenu.Checked && (departname.SelectedIndex != -1)) || menu.Checked)
                {
                    SurveyItem surveyItem;
                    surveyItem = default(SurveyItem);
                    if (this.code.Text == "Auto")
                    {
                        surveyItem.SurveyItemCode = 0;
                    }
                    else
                    {
                        surveyItem.SurveyItemCode = int.Parse(this.code.Text.ToString());
                    }
                    surveyItem.SurveyItemName = name.Text.ToString();
                    // If departid is empty or not numeric, TryParse leaves SurveyMenuID at 0, the
                    // top-level marker. This is the case when menu is checked.
                    int.TryParse(this.departid.Text.ToString(), out surveyItem.SurveyMenuID);

                    Surveys surveys = new Surveys();

                    // When ASurveyItem returns false, nothing is sent and a message is shown
                    // instead. When it returns true, the item is sent and the form goes back to
                    // browse mode with the lists refreshed.
                    if (surveys.ASurveyItem(surveyItem))
                    {
                        surveys.SendSurveyItem(surveyItem);
                        this.nomode();
                        this.getdeparts();
                        this.databind(new int[0]);
                    }
                    else
                    {
                        MessageBox.Show("تم اضافة هذا البند من قبل");
                    }
                }
                else
                {
                    MessageBox.Show("اختر القسم التابع له البند");
                    departname.Focus();
                }
            }
            else
            {
                MessageBox.Show("ادخل اسم البند");
                name.Focus();
            }
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 comes from clearing the filter or the lists, and it must not trigger a
            // reload.
            if (this.sdepartid.SelectedIndex != -1)
            {
                this.databind(new int[] { int.Parse(this.sdepartid.SelectedItem.ToString()) });
            }
        }

        private void sdepartname_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.sdepartid.SelectedIndex = this.sdepartname.SelectedIndex;
        }

        /// <summary>
        /// Mirror of menu_CheckedChanged: a sub-item needs a parent, so the department picker is
        /// enabled only while this option is checked.
        /// </summary>
        private void subMenu_CheckedChanged(object sender, EventArgs e)
        {
            if (subMenu.Checked)
                departname.Enabled = true;
            else
            {
                departname.Enabled = false;
                departname.SelectedIndex = -1;
            }
        }
    }
}
