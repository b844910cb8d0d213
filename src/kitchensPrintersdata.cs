/*
 * Keeps the list of printers assigned to kitchens per branch. On load it fills three pairs of
 * combo boxes for branches, cashier printers and kitchens; in each pair the visible box holds
 * names and the hidden box holds ids, matched by index. Each pair keeps the same SelectedIndex
 * through its SelectedIndexChanged handlers, so writing an id into a hidden box shows its name,
 * and reading a hidden box's text gives the id to save. The form switches between a browse state
 * (nomode) and an editing state (editmode). Saving or deleting goes through kitchensPrinters and
 * then rebuilds the grid with databind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    public class kitchensPrintersdata : Form
    {
        Button cancel;
        Button save;
        Button add;
        TextBox code;
        Panel panel2;
        private DataGridView dataGridView1;
        Panel panel1;
        Label title;
        Label sav;
        Label canc;
        Label ad;
        private Label label6;
        /// <summary>
        /// Each hidden id box holds its items in the same order as its visible name box, so one
        /// index stands for the same record in both.
        /// </summary>
        private ComboBox printercode;
        private ComboBox printername;
        private Label branch_l;
        private ComboBox branchid;
        private ComboBox branch;
        private Label label2;
        private ComboBox kitchenid;
        private ComboBox kitchenname;
        private Label label1;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn grpbutcolor;
        private DataGridViewTextBoxColumn itembtncolor;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Label label4;

        private System.ComponentModel.IContainer components = null;

        public kitchensPrintersdata()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The pickers are filled before databind runs, because databind finds each row's names by
        /// selecting ids in these boxes.
        /// </summary>
        private void groupsdata_Load(object sender, EventArgs e)
        {
            Branch[] branch_;
            barnchs branchs = new barnchs();
            branch_ = branchs.GetAllBranchs();

            // Names and ids are added in one loop, so item i of branch and item i of branchid
            // describe the same branch.
            foreach (Branch b in branch_)
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }

            CashierPrinter[] cashierprinter;
            CashierPrinters cashierprinters = new CashierPrinters();
            cashierprinter = cashierprinters.GetAllCashierPrinters();

            for (int i = 0; i < cashierprinter.Length; i++)
            {
                printercode.Items.Add(cashierprinter[i].PrinterCode);
                printername.Items.Add(cashierprinter[i].PrinterName);
            }


            
            kitchen[] Kitchen;
            kitchens kitchens = new kitchens();
            Kitchen = kitchens.GetAllKitchens();

            for (int i = 0; i < Kitchen.Length; i++)
            {
                kitchenid.Items.Add(Kitchen[i].kitchenid);
                kitchenname.Items.Add(Kitchen[i].kitchenname);
            }
            

            // When Branchs is 0, the branch picker and the grid's branch column are hidden.
            // editmode then selects the first branch itself, so the branch check in saves still
            // passes.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_l.Visible = false;
                 
                 Column1.Visible = false;
            }
             
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Column 6 holds the edit buttons and column 7 the
            // delete buttons. Cell 0 holds the assignment code that both actions use.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 6)
                {
                    kitchensPrinters kp = new kitchensPrinters();
                    int kitchenpricode = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    kitchenPrinter kppp = kp.GetkitchenPrinter(kitchenpricode);
                    // editmode runs before the boxes are filled. When Branchs is 0 it selects
                    // branch 0, and the record's branch id written below then replaces that
                    // choice.
                    editmode();
                    // A real code in place of Auto makes saves pass this code instead of 0.
                    code.Text = kppp.kitchenPrintercode.ToString();
                    

                    // Setting a hidden id box's Text selects the item with that text, and its
                    // handler moves the paired name box to the same index.
                    kitchenid.Text = kppp.kitchenid.ToString();
                     

                    branchid.Text = kppp.branchid.ToString();
                   

                    printercode.Text = kppp.Printercode.ToString();
                    
                }
                else if (e.ColumnIndex == 7)
                {
                    int kitchenpricode = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());

                    kitchensPrinters kppp = new kitchensPrinters();
                    // Only a Yes answer deletes the assignment, and the grid is then rebuilt from
                    // storage.
                    DialogResult ds = MessageBox.Show("هل تريد حذف طابعة التحضير","حــذف طابعة التحضير",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ds == DialogResult.Yes)
                    {
                        kppp.DeletekitchenPrinter(kitchenpricode);
                        databind();
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from GetAllkitchenPrinters without looking names up directly. For each
        /// field, the id goes into the hidden box, the name box follows by index, and its Text
        /// fills the cell. For example, branch id 3 at item index 1 of branchid selects item 1 of
        /// branch, whose name goes into cell 1. This borrows the editing boxes and leaves all three
        /// selections cleared.
        /// </summary>
        private void databind()
        {
            dataGridView1.Rows.Clear();

            kitchenPrinter[] kp;
            kitchensPrinters kpp = new kitchensPrinters();
            kp = kpp.GetAllkitchenPrinters();

            for (int i = 0; i < kp.Length; i++)
            {
                // The new row lands at index i because the grid was cleared first.
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = kp[i].kitchenPrintercode;

                branchid.Text = kp[i].branchid.ToString();
                dataGridView1.Rows[i].Cells[1].Value = branch.Text.ToString();

                kitchenid.Text = kp[i].kitchenid.ToString();
                dataGridView1.Rows[i].Cells[2].Value = kitchenname.Text.ToString();

                printercode.Text = kp[i].Printercode.ToString();
                dataGridView1.Rows[i].Cells[3].Value = printername.Text.ToString();



                // Clearing after each row stops one row's selection from carrying into the next.
                kitchenid.SelectedIndex = -1;
                printercode.SelectedIndex = -1;
                branchid.SelectedIndex = -1;


            }
            kitchenid.SelectedIndex = -1;
            printercode.SelectedIndex = -1;
            branchid.SelectedIndex = -1;
        } 
        /// <summary>
        /// Editing state: unlocks the input panel and shows save and cancel with their F4 and F3
        /// hints. It also disables the grid and hides add, so no row can be opened during an edit.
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
            if (Versions.ProgramVersion.Branchs == 0)
                branch.SelectedIndex = 0;
        }
        /// <summary>
        /// Browse state, the reverse of editmode. It clears the selections and sets the code back
        /// to Auto, the marker saves reads as a new record.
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
            kitchenid.SelectedIndex = -1;
            printercode.SelectedIndex = -1;
            branchid.SelectedIndex = -1;
            code.Text = "Auto";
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
        /// Checks branch, kitchen and printer in that order and stops at the first missing one,
        /// showing a message and focusing its visible name box. The ids are parsed from the hidden
        /// boxes' text.
        /// </summary>
        private void saves()
        {
            if (branchid.SelectedIndex != -1)
            {
                if (kitchenid.SelectedIndex != -1)
                {
                     
                    if (printercode.SelectedIndex != -1)
                    {
                        kitchenPrinter kpp;
                        kpp = new kitchenPrinter();

                        // Auto becomes code 0 for a new record; an edited row keeps the code shown
                        // in the box.
                        if (code.Text == "Auto")
                        {
                            kpp.kitchenPrintercode = 0;
                            
                        }
                        else
                        {
                            kpp.kitchenPrintercode = int.Parse(code.Text.ToString());
                        }
                        kpp.Printercode = int.Parse(printercode.Text.ToString());
                         
                        kpp.kitchenid = int.Parse(kitchenid.Text.ToString());
                        kpp.branchid = int.Parse(branchid.Text.ToString());

                        kitchensPrinters Kp = new kitchensPrinters();
                        // Only when AkitchenPrinter returns true is the record passed to
                        // SendkitchenPrinter and the form reset and reloaded. On false the form
                        // stays in editing state, and the message says this kitchen already has a
                        // printer in this branch.
                        if (Kp.AkitchenPrinter(kpp))
                        {
                            Kp.SendkitchenPrinter(kpp);
                            nomode();
                            databind();
                        }
                        else
                        {
                            MessageBox.Show("تم اضافة طابعة التحضير لقسم التحضير فى هذا الفرع من قبل");
                        }
                    }
                    else
                    {
                        MessageBox.Show("اختر طابعة التحضير ");
                        printername.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("اختر قسم التحضير ");
                    kitchenname.Focus();
                }
            }
            else
            {
                MessageBox.Show("اختر الفرع");
                branch.Focus();
                
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// Centers the panel and the title horizontally. With a width of 999 and a panel width of
        /// 838, the panel's Left is (999 - 838) / 2 = 80 in integer division. Invalidate repaints
        /// the gradient at the new size.
        /// </summary>
        private void groupsdata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control does. Each shortcut
        /// works only while its button is visible, which ties F2, F3 and F4 to the current state.
        /// Comparing KeyData as text matches Enter only without modifiers, because modifier flags
        /// change the string.
        /// </summary>
        private void groupsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (add.Visible)
                {
                    editmode();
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
            else if (e.KeyData.ToString() == Keys.Enter.ToString())
            {
                // Enter moves focus to the next control, as Tab does.
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Fills the client area with a vertical gradient from the bottom edge to the top, using
        /// the three shared data colors. Any exception here is caught and ignored.
        /// </summary>
        private void groupsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                float k = 0, s = 0;

                System.Drawing.Drawing2D.LinearGradientBrush b =
                new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, this.ClientSize.Height), new
                Point(0, 0),
                Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();

                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };

                // k is 0 here, so the positions are 0, 0 and 1: the first two colors share the
                // bottom position and the third sits at the top.
                cb.Positions = new float[] { 0, k, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, this.ClientRectangle);
                b.Dispose();
                k += s;
                if (k > 1 || k < 0)
                    s = -s;

            }
            catch
            {

            }
        }

        /// <summary>
        /// These six handlers copy the index between each name box and its hidden id box. The
        /// copied assignment raises the other box's handler, which writes the same index back.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

    
        private void kitchenname_SelectedIndexChanged(object sender, EventArgs e)
        {
            kitchenid.SelectedIndex = kitchenname.SelectedIndex;
        }

        private void kitchenid_SelectedIndexChanged(object sender, EventArgs e)
        {
            kitchenname.SelectedIndex = kitchenid.SelectedIndex;
        }

        private void printername_SelectedIndexChanged(object sender, EventArgs e)
        {
            printercode.SelectedIndex = printername.SelectedIndex;
        }

        private void printercode_SelectedIndexChanged(object sender, EventArgs e)
        {
            printername.SelectedIndex = printercode.SelectedIndex;
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Designer-built layout. It creates the controls, keeps the three id boxes hidden, and
        /// wires the event handlers. It also sets the grid's eight columns, whose order fixes the
        /// cell indices used in CellClick and databind.
        /// </summary>
        private void InitializeComponent()
        {
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.code = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.kitchenid = new System.Windows.Forms.ComboBox();
            this.kitchenname = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.printercode = new System.Windows.Forms.ComboBox();
            this.printername = new System.Windows.Forms.ComboBox();
            this.branch_l = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbutcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itembtncolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sav = new System.Windows.Forms.Label();
            this.canc = new System.Windows.Forms.Label();
            this.ad = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // save
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(174, 44);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 29);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // cancel
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(93, 44);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 29);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // add
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(12, 44);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 29);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // code
            this.code.Location = new System.Drawing.Point(294, 8);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(171, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // panel2
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.kitchenid);
            this.panel2.Controls.Add(this.kitchenname);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.printercode);
            this.panel2.Controls.Add(this.printername);
            this.panel2.Controls.Add(this.branch_l);
            this.panel2.Controls.Add(this.branchid);
            this.panel2.Controls.Add(this.branch);
            this.panel2.Controls.Add(this.code);
            this.panel2.Location = new System.Drawing.Point(278, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(552, 87);
            this.panel2.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(471, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = "قسم التحضير";
            // kitchenid
            this.kitchenid.FormattingEnabled = true;
            this.kitchenid.Location = new System.Drawing.Point(304, 64);
            this.kitchenid.Name = "kitchenid";
            this.kitchenid.Size = new System.Drawing.Size(10, 21);
            this.kitchenid.TabIndex = 128;
            this.kitchenid.Visible = false;
            this.kitchenid.SelectedIndexChanged += new System.EventHandler(this.kitchenid_SelectedIndexChanged);
            // kitchenname
            this.kitchenname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kitchenname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kitchenname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kitchenname.FormattingEnabled = true;
            this.kitchenname.Location = new System.Drawing.Point(294, 64);
            this.kitchenname.Name = "kitchenname";
            this.kitchenname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kitchenname.Size = new System.Drawing.Size(171, 21);
            this.kitchenname.TabIndex = 127;
            this.kitchenname.SelectedIndexChanged += new System.EventHandler(this.kitchenname_SelectedIndexChanged);
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(471, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "كود";
            // label6
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(190, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 125;
            this.label6.Text = "طابعة الكاشير";
            // printercode
            this.printercode.FormattingEnabled = true;
            this.printercode.Location = new System.Drawing.Point(23, 59);
            this.printercode.Name = "printercode";
            this.printercode.Size = new System.Drawing.Size(10, 21);
            this.printercode.TabIndex = 124;
            this.printercode.Visible = false;
            this.printercode.SelectedIndexChanged += new System.EventHandler(this.printercode_SelectedIndexChanged);
            // printername
            this.printername.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.printername.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.printername.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printername.FormattingEnabled = true;
            this.printername.Location = new System.Drawing.Point(13, 59);
            this.printername.Name = "printername";
            this.printername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printername.Size = new System.Drawing.Size(171, 21);
            this.printername.TabIndex = 123;
            this.printername.SelectedIndexChanged += new System.EventHandler(this.printername_SelectedIndexChanged);
            // branch_l
            this.branch_l.AutoSize = true;
            this.branch_l.BackColor = System.Drawing.Color.Transparent;
            this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_l.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.branch_l.Location = new System.Drawing.Point(471, 41);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(47, 13);
            this.branch_l.TabIndex = 122;
            this.branch_l.Text = "الـفـــرع";
            // branchid
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(304, 38);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 121;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // branch
            this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(294, 38);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(171, 21);
            this.branch.TabIndex = 120;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // dataGridView1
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
            this.grpbutcolor,
            this.itembtncolor,
            this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(62, 165);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(887, 390);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // groupcode
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Width = 60;
            // Column1
            this.Column1.HeaderText = "الفرع";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // Column2
            this.Column2.HeaderText = "قسم التحضير";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // groupname
            this.groupname.HeaderText = "طابعة التحضير";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // grpbutcolor
            this.grpbutcolor.HeaderText = "لون زر المجموعة";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Visible = false;
            this.grpbutcolor.Width = 120;
            // itembtncolor
            this.itembtncolor.HeaderText = "لون زر الصنف";
            this.itembtncolor.MinimumWidth = 40;
            this.itembtncolor.Name = "itembtncolor";
            this.itembtncolor.ReadOnly = true;
            this.itembtncolor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itembtncolor.Visible = false;
            // edit
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // del
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(90, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(838, 97);
            this.panel1.TabIndex = 19;
            // sav
            this.sav.AutoSize = true;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(206, 76);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 50;
            this.sav.Text = "F4";
            // canc
            this.canc.AutoSize = true;
            this.canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(124, 75);
            this.canc.Name = "canc";
            this.canc.Size = new System.Drawing.Size(21, 14);
            this.canc.TabIndex = 49;
            this.canc.Text = "F3";
            // ad
            this.ad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ad.AutoSize = true;
            this.ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(33, 76);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(21, 14);
            this.ad.TabIndex = 48;
            this.ad.Text = "F2";
            // title
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(340, 12);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(350, 43);
            this.title.TabIndex = 43;
            this.title.Text = "اعداد طابعات اقسام التحضير";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label4
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Location = new System.Drawing.Point(24, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 14);
            this.label4.TabIndex = 44;
            this.label4.Text = "( طابعات المطابخ )";
            // kitchensPrintersdata
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(999, 580);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "kitchensPrintersdata";
            this.Text = "طابعات اقسام التحضير";
            this.Load += new System.EventHandler(this.groupsdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.groupsdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.groupsdata_KeyDown);
            this.Resize += new System.EventHandler(this.groupsdata_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
