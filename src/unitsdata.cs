/*
 * A Windows Forms screen for listing, adding, editing and deleting units, grouped by unit type,
 * where each unit is a quantity of a reference unit. Choosing a type in unitstypes sets classid,
 * and databind reloads the grid and the paired reference-unit combo boxes from the units class.
 * The Add button, a grid edit click, F2 or an edit switches to edit mode through editmode, and
 * save or cancel (F4/F3) returns through nomode. The form shows quantities relative to the
 * reference unit but stores them multiplied by that unit's own stored quantity. When
 * Versions.ProgramVersion.CarsSystem is set, the screen manages car colours with one fixed type
 * and the quantity and reference controls hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class unitsdata : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label9;
        private ComboBox unitstypes;
        private DataGridView unitsd;
        private ComboBox refunitn;
        private Label label1;
        private ComboBox refunitid;
        private Button save;
        private Button cancel;
        private Button add;
        private TextBox name;
        private TextBox qu;
        private Label label2;
        private Label label10;
        private Panel panel;
        private Label label3;
        private TextBox code;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn q;
        private DataGridViewTextBoxColumn refunit;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Label title;
        private Label sav;
        private Label canc;
        private Label ad;
        private Panel panel1;
        /// <summary>
        /// Type id taken from the unitstypes selection as SelectedIndex + 1; it stays 0 until a
        /// type is selected.
        /// </summary>
        private int classid = 0;
        public unitsdata()
        {

            InitializeComponent();
            // Setting SelectedIndex to 0 fires unitstypes_SelectedIndexChanged, so in this mode
            // classid becomes 1 and the grid loads during construction.
            if (Versions.ProgramVersion.CarsSystem)
            {
                this.Text = "الوان السيارات";
                title.Text = "بيانات الوان السيارات";
                unitstypes.Items.Add(units.unitstypes[0]);
                unitstypes.SelectedIndex = 0;
                unitstypes.Visible = false;
                label2.Text = "لون";
                unit.HeaderText = "لون";
                unitsd.Columns["refunit"].Visible = false;
                qu.Visible = false;
                label10.Visible = false;
                label1.Visible = false;
                refunitn.Visible = false;
                unitsd.Columns["q"].Visible = false;
                label9.Visible = false;
            }
            else
            {
                // Items start at unitstypes[1], so combo index i shows unitstypes[i + 1] and
                // yields classid i + 1.
                for (int i = 1; i < units.unitstypes.Length; i++)
                {
                    unitstypes.Items.Add(units.unitstypes[i]);
                }
            }
        }
        private void unitsdata_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            nomode();
        }

        private void unitstypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: the third entry (index 2) gives classid 3.
            classid = unitstypes.SelectedIndex + 1;
            databind();
        }
        /// <summary>
        /// Rebinds the grid to the first table of GetUnits(classid) and rebuilds refunitn (names)
        /// and refunitid (ids) in the same order, so equal indexes in both boxes name the same main
        /// unit.
        /// </summary>
        private void databind()
        {
            units u = new units();
            unitsd.DataSource = u.GetUnits(classid).Tables[0];
            refunitn.Items.Clear();
            refunitid.Items.Clear();
            Sales_Stocks.unit[] uu = u.getMainunits(classid);
            foreach (Sales_Stocks.unit c in uu)
            {
                refunitn.Items.Add(c.unitname);
                refunitid.Items.Add(c.id);
            }

        }

        private void unitsd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                int iddd = 0;
                // If parsing fails, iddd stays 0, which is below 11, so edit and delete are
                // refused.
                int.TryParse(unitsd.Rows[e.RowIndex].Cells["id"].Value.ToString(), out iddd);
                // Ids below 11 are treated as base units that can't be edited or deleted. Clicks
                // on data columns of any row fall through and do nothing.
                if (iddd < 11 && (unitsd.Columns[e.ColumnIndex].Name == "edit" || unitsd.Columns[e.ColumnIndex].Name == "del"))
                {
                    MessageBox.Show("لا يمكن التعديل او الحذف على الوحدات الاساسية");
                }
                else
                {
                    units uu = new units();
                    if (unitsd.Columns[e.ColumnIndex].Name == "edit")
                    {
                        // editmode sets refunitn to -1, so it must run before bind selects the
                        // unit's reference, or that selection would be cleared.
                        editmode();
                        bind(iddd);

                    }
                    else if (unitsd.Columns[e.ColumnIndex].Name == "del")
                    {
                        // A unit is deleted only when changeable reports it free; otherwise a
                        // message says it is used in item units.
                        if (uu.changeable(iddd))
                        {
                            uu.delete(iddd);
                            databind();
                        }
                        else
                        {
                            MessageBox.Show("لا يمكن حذف الوحدة حيث انها مستخدمة فى وحدات الاصناف");
                        }
                    }
                }
            }
        }

        private void bind(int x)
        {
            units u = new units();
            Sales_Stocks.unit c = u.getunit(x);
            code.Text = c.id.ToString();
            name.Text = c.unitname;
            // Stored quantities are absolute, so the form divides by the reference unit's
            // quantity. Example: stored 12 with a reference stored as 6 shows 2, the reverse of
            // the multiplication in saves.
            qu.Text = (c.quantity / u.getunit(c.refid).quantity).ToString();
            // Setting Text on this drop-down list selects the matching id, and its
            // SelectedIndexChanged handler moves refunitn to the same index.
            refunitid.Text = c.refid.ToString();
            // When changeable is false, quantity and reference are locked and only the name can be
            // edited.
            qu.Enabled = u.changeable(x);
            refunitn.Enabled = qu.Enabled;

        }

        private void add_Click(object sender, EventArgs e)
        {
            Add();
        }
        /// <summary>
        /// A unit type must be selected first, because classid decides where the unit is saved.
        /// </summary>
        private void Add()
        {
            if (unitstypes.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار نوع الوحدات \nالتى ترغب فى اضافة الوحدة اليها");
                unitstypes.Focus();
            }
            else
            {
                editmode();
                if (Versions.ProgramVersion.CarsSystem)
                {
                    // The quantity and reference controls are hidden in cars mode, so they are
                    // filled with 1 and the first main unit. This must follow editmode, which
                    // clears refunitn.
                    qu.Text = "1";
                    refunitn.SelectedIndex = 0;
                }
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        /// <summary>
        /// Enables the input panel and save/cancel with their F-key labels, and locks the grid and
        /// type selector so classid can't change during an edit.
        /// </summary>
        private void editmode()
        {
            panel.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            unitsd.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            refunitn.SelectedIndex = -1;
            unitstypes.Enabled = false;
        }
        /// <summary>
        /// Leaves edit mode and clears the inputs; code shows "Auto", which saves can't parse, so a
        /// new unit gets id 0.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            unitsd.Enabled = true;
            add.Visible = true;
            ad.Visible = true;
            panel.Enabled = false;
            refunitn.SelectedIndex = -1;
            code.Text = "Auto";
            name.ResetText();
            qu.ResetText();
            // Undoes any lock bind set for a unit that isn't changeable.
            qu.Enabled = true;
            refunitn.Enabled = true;
            unitstypes.Enabled = true;
        }

        private void save_Click(object sender, System.EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Checks name, quantity and reference in that order and focuses the first one that fails.
        /// </summary>
        private void saves()
        {
            if (name.Text.ToString() == "")
            {
                MessageBox.Show("ادخل اسم الوحدة");
                name.Focus();
            }
            else
            {
                double x = 0;
                double.TryParse(qu.Text.ToString(), out x);
                // An unparsable quantity and a zero quantity are both rejected.
                if (x == 0)
                {
                    MessageBox.Show("ادخل الكمية");
                    qu.Focus();
                }
                else
                {
                    if (refunitn.SelectedIndex == -1)
                    {
                        MessageBox.Show("اختر الوحدة الدالة");
                        refunitn.Focus();
                    }
                    else
                    {
                        Sales_Stocks.unit uu;
                        uu = new Sales_Stocks.unit();
                        // "Auto" leaves id 0 for a new unit, and an edited unit keeps the id that
                        // bind placed in code.
                        int.TryParse(code.Text.ToString(), out uu.id);
                        uu.unitname = name.Text.ToString();

                        uu.quantity = double.Parse(qu.Text.ToString());
                        // refunitid holds the id at the same index as the chosen refunitn name.
                        uu.refid = int.Parse(refunitid.Text.ToString());
                        uu.classid = classid;

                        units u = new units();
                        // When Aunit returns false, nothing is saved and the name is reported as
                        // duplicated.
                        if (u.Aunit(uu))
                        {
                            // Converts to an absolute quantity: entering 2 of a reference stored
                            // as 6 saves 12.
                            uu.quantity = uu.quantity * (u.getunit(uu.refid).quantity);
                            u.send(uu);
                            nomode();
                            databind();
                        }
                        else
                        {
                            MessageBox.Show("اسم الوحدة مكرر");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This handler and the next keep the name and id boxes on the same index.
        /// </summary>
        private void refunitn_SelectedIndexChanged(object sender, EventArgs e)
        {
            refunitid.SelectedIndex = refunitn.SelectedIndex;

        }

        private void refunitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            refunitn.SelectedIndex = refunitid.SelectedIndex;
        }

        /// <summary>
        /// Accepts digits, backspace (char 8) and a single decimal point. A '.' is blocked only
        /// when the text already has one.
        /// </summary>
        private void qu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char d in qu.Text.ToCharArray())
                {
                    if (d.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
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
        /// <summary>
        /// KeyPreview lets the form see keys first. F2, F3 and F4 act only while their button is
        /// visible, so they follow the current mode, and Enter is sent on as Tab.
        /// </summary>
        private void unitsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (add.Visible)
                {
                    Add();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible)
                {
                    nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible)
                {
                    saves();
                }
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
            }
        }

        private void unitsdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally and invalidates so the gradient is repainted at the new
            // size.
            panel1.Left = (this.Width - panel1.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Fills the client area with a three-colour vertical gradient in the Sale_Stock theme
        /// colours, running from the bottom edge (position 0) to the top (position 1).
        /// </summary>
        private void unitsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float offset = 0;
                float step = 0;

                System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                //This line allows the program to choose from your current themes color selections for the gradient
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0, offset, 1F };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, this.ClientRectangle);
                b.Dispose();

                offset += step;
                if (offset > 1F || offset < 0f)
                    step = -step;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Builds the controls, binds the grid columns to the unitid, unitname, q and refunit
        /// fields, and wires the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.unitstypes = new System.Windows.Forms.ComboBox();
            this.unitsd = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.refunitn = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.refunitid = new System.Windows.Forms.ComboBox();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.name = new System.Windows.Forms.TextBox();
            this.qu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.sav = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.canc = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.title = new System.Windows.Forms.Label();
            this.ad = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.unitsd)).BeginInit();
            this.panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(584, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "نوع الوحدات";
            // 
            // unitstypes
            // 
            this.unitstypes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.unitstypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitstypes.FormattingEnabled = true;
            this.unitstypes.Location = new System.Drawing.Point(340, 64);
            this.unitstypes.Name = "unitstypes";
            this.unitstypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitstypes.Size = new System.Drawing.Size(229, 21);
            this.unitstypes.TabIndex = 0;
            this.unitstypes.SelectedIndexChanged += new System.EventHandler(this.unitstypes_SelectedIndexChanged);
            // 
            // unitsd
            // 
            this.unitsd.AllowUserToAddRows = false;
            this.unitsd.AllowUserToDeleteRows = false;
            this.unitsd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.unitsd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.unitsd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.unit,
            this.q,
            this.refunit,
            this.edit,
            this.del});
            this.unitsd.Location = new System.Drawing.Point(45, 169);
            this.unitsd.Name = "unitsd";
            this.unitsd.ReadOnly = true;
            this.unitsd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitsd.RowHeadersWidth = 5;
            this.unitsd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.unitsd.Size = new System.Drawing.Size(1120, 411);
            this.unitsd.TabIndex = 1;
            this.unitsd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.unitsd_CellClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "unitid";
            this.id.HeaderText = "كود ";
            this.id.MinimumWidth = 20;
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.id.Width = 55;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unitname";
            this.unit.HeaderText = "الــوحــدة";
            this.unit.MinimumWidth = 80;
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 200;
            // 
            // q
            // 
            this.q.DataPropertyName = "q";
            this.q.HeaderText = "الكمية";
            this.q.Name = "q";
            this.q.ReadOnly = true;
            // 
            // refunit
            // 
            this.refunit.DataPropertyName = "refunit";
            this.refunit.HeaderText = "الوحدة الدالة";
            this.refunit.Name = "refunit";
            this.refunit.ReadOnly = true;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 75;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 75;
            // 
            // refunitn
            // 
            this.refunitn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.refunitn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refunitn.FormattingEnabled = true;
            this.refunitn.Location = new System.Drawing.Point(188, 12);
            this.refunitn.Name = "refunitn";
            this.refunitn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.refunitn.Size = new System.Drawing.Size(120, 21);
            this.refunitn.TabIndex = 2;
            this.refunitn.SelectedIndexChanged += new System.EventHandler(this.refunitn_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(314, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "الوحدة الدالة";
            // 
            // refunitid
            // 
            this.refunitid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.refunitid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refunitid.FormattingEnabled = true;
            this.refunitid.Location = new System.Drawing.Point(162, 12);
            this.refunitid.Name = "refunitid";
            this.refunitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.refunitid.Size = new System.Drawing.Size(20, 21);
            this.refunitid.TabIndex = 32;
            this.refunitid.Visible = false;
            this.refunitid.SelectedIndexChanged += new System.EventHandler(this.refunitid_SelectedIndexChanged);
            // 
            // save
            // 
            this.save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.save.Location = new System.Drawing.Point(84, 5);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 32);
            this.save.TabIndex = 3;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cancel.Location = new System.Drawing.Point(3, 6);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 31);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.add.Location = new System.Drawing.Point(5, 105);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 29);
            this.add.TabIndex = 1;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // name
            // 
            this.name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.name.Location = new System.Drawing.Point(529, 11);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(160, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // qu
            // 
            this.qu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.qu.Location = new System.Drawing.Point(383, 11);
            this.qu.Name = "qu";
            this.qu.Size = new System.Drawing.Size(98, 20);
            this.qu.TabIndex = 1;
            this.qu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.qu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qu_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(695, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "اسم الوحدة";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(487, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 39;
            this.label10.Text = "الكمية";
            // 
            // panel
            // 
            this.panel.Controls.Add(this.sav);
            this.panel.Controls.Add(this.label3);
            this.panel.Controls.Add(this.canc);
            this.panel.Controls.Add(this.code);
            this.panel.Controls.Add(this.name);
            this.panel.Controls.Add(this.qu);
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.label10);
            this.panel.Controls.Add(this.save);
            this.panel.Controls.Add(this.cancel);
            this.panel.Controls.Add(this.refunitid);
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.refunitn);
            this.panel.Location = new System.Drawing.Point(88, 97);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(874, 54);
            this.panel.TabIndex = 2;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(110, 39);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 44;
            this.sav.Text = "F4";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(846, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "كود";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(28, 38);
            this.canc.Name = "canc";
            this.canc.Size = new System.Drawing.Size(21, 14);
            this.canc.TabIndex = 43;
            this.canc.Text = "F3";
            // 
            // code
            // 
            this.code.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.code.Location = new System.Drawing.Point(772, 11);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(68, 20);
            this.code.TabIndex = 41;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(362, 6);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(227, 43);
            this.title.TabIndex = 41;
            this.title.Text = "بـيـانـات الـوحـدات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ad
            // 
            this.ad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ad.AutoSize = true;
            this.ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(26, 137);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(21, 14);
            this.ad.TabIndex = 42;
            this.ad.Text = "F2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.panel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.unitstypes);
            this.panel1.Location = new System.Drawing.Point(114, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 153);
            this.panel1.TabIndex = 0;
            // 
            // unitsdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1211, 615);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.unitsd);
            this.KeyPreview = true;
            this.Name = "unitsdata";
            this.RightToLeftLayout = true;
            this.Text = "بيانات الواحدات";
            this.Load += new System.EventHandler(this.unitsdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.unitsdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.unitsdata_KeyDown);
            this.Resize += new System.EventHandler(this.unitsdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.unitsd)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
