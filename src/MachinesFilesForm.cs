/*
 * Lists customers' machine files in a grid, loads the selected file's details into read-only
 * fields, and opens other forms to act on that file. On load the form builds six process buttons,
 * numbered 27 to 32, in departss, applies the user's grants and fills the grid through databind;
 * the search box and radio buttons rebind the grid. Selecting a row calls bindFile, which stores
 * the file id in fileIdTxt and the customer id in custid_text, and enables only the buttons that
 * fit the file's type and order state. Process_Click, edit_file_Click and ShowFile_Click read the
 * stored id, and Process_Click and edit_file_Click call Clear afterwards, so a file must be picked
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;using System.Drawing.Drawing2D;namespace Sales_Stocks
{
    public class MachinesFilesForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private TextBox filenameTxt;
        private Label label2;
        /// <summary>
        /// Holds the id of the file now loaded and is the form's selection state: action handlers
        /// parse it and treat empty or 0 as no file chosen.
        /// </summary>
        private TextBox fileIdTxt;
        private Label label1;
        private Panel searching;
        private RadioButton search_cust;
        private RadioButton search_files;
        private TextBox searchtext;
        private Label title;
        private Label label7;
        private DateTimePicker End_payment;
        private Label label9;
        /// <summary>
        /// Holds the process buttons in creation order, so Controls[0] to Controls[5] are processes
        /// 27 to 32; the load handler and bindFile both rely on that order.
        /// </summary>
        private FlowLayoutPanel departss;
        private Button newfile_btn;
        private TextBox CustName;
        private TextBox fileType;
        private Label label5;
        private TextBox filenoTxt;
        private Label label4;
        private Button ShowFile;
        private GroupBox groupBox1;
        private TextBox itemName;
        private Label label6;
        /// <summary>
        /// Hidden; bindFile puts the file's order id here.
        /// </summary>
        private TextBox item_orderid;
        private TextBox lastCopiesCount;
        private Label label8;
        private ComboBox filesTypes;
        private Label label3;
        private Label label10;
        private DataGridViewTextBoxColumn custid_col;
        private DataGridViewTextBoxColumn fileid_col;
        private DataGridViewTextBoxColumn custname_col;
        private DataGridViewTextBoxColumn fileno_col;
        private DataGridViewTextBoxColumn filename_col;
        private Button button1;
        /// <summary>
        /// Hidden; bindFile puts the file's customer id here, and edit_file_Click parses it for the
        /// orders count.
        /// </summary>
        private TextBox custid_text;
        private Button edit_file;
        private Button Files_reports;
        private TextBox requestmaintence_txt;
        private Label requestmaintence_Label;
        private ContextMenuStrip cm;
        private ToolStripMenuItem custFiles;
        private ToolStripMenuItem maintenanceRequestsRpt;
        private ToolStripMenuItem payedSubscriptions;
        private ToolStripMenuItem getSubscritionsReport;
        private System.ComponentModel.IContainer components = null;

        public MachinesFilesForm()
        {
            InitializeComponent();
        }

        private void fillProcesses()
        {
            // Creates one button per process index from 27 to 32, six in all, each named
            // "Process_" plus its index so that later code can recover the number by cutting off
            // the first 8 characters.
            for (int i = 27; i<33; i++)
            {
                Button btn = new Button();
                btn.Click += new EventHandler(Process_Click);
                btn.Name = "Process_" + i.ToString();
                // The caption comes from the shared Sale_Stock.process array, which must have
                // entries at these indexes.
                btn.Text = Sale_Stock.process[i];
                btn.BackColor = Color.Yellow;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.MouseDownBackColor = Color.Lime;
                btn.FlatAppearance.MouseOverBackColor = Color.Red;
                btn.FlatAppearance.BorderColor = Color.White;
                btn.FlatAppearance.BorderSize = 2;

                departss.Controls.Add(btn);
            }

            resizeProcesses();
        }

        private void resizeProcesses()
        {
            if (departss.Controls.Count != 0)
            {
                Font fontt;
                // Each button is given the panel width divided by one less than the button count,
                // so with 6 buttons on the 619-pixel panel each is 619 / 5 = 123 pixels wide and
                // the flow panel wraps them.
                int divier = departss.Controls.Count - 1;

                fontt = new Font("Arial", 15, FontStyle.Bold);

                foreach (Control mybtn in departss.Controls)
                {
                    mybtn.Width = departss.Width / divier;
                    mybtn.Height = 120;
                    mybtn.Font = fontt;
                }
            }
        }

        private void CustomersSartValue_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The buttons must exist before the grant checks below index into departss.Controls.
            fillProcesses();
            filesTypes.SelectedIndex = 0;

            // With no arguments, databind lists every file of the selected type with an empty
            // search.
            databind();
            // Employee id 1 skips every grant check and keeps all buttons and menu items as built;
            // for other users a missing grant disables a button or menu item, or hides a process
            // button.
            if (users.EmpId != 1)
            {
                newfile_btn.Enabled = users.getGrant("newmachinefile");
                edit_file.Enabled = users.getGrant("editmachinefile");
                ShowFile.Enabled = users.getGrant("machinefileshow");
                button1.Enabled = users.getGrant("machinefileshow");
                // Indexes 0 to 5 match processes 27 to 32 in creation order, so reordering the
                // loop in fillProcesses would tie grants to the wrong buttons. Visibility here is
                // separate from the Enabled state that bindFile sets per file.
                this.departss.Controls[0].Visible = users.getGrant("machinedelivery");
                this.departss.Controls[1].Visible = users.getGrant("subscriptionPayment");
                this.departss.Controls[2].Visible = users.getGrant("restoremachine");
                this.departss.Controls[3].Visible = users.getGrant("maintanenceRequest");
                this.departss.Controls[4].Visible = users.getGrant("maintanence");
                this.departss.Controls[5].Visible = users.getGrant("closemachinefile");

                maintenanceRequestsRpt.Enabled = users.getGrant("maintenceRequestReport");
                custFiles.Enabled = users.getGrant("machinefileReport");
                payedSubscriptions.Enabled = users.getGrant("custpaymentReport");
                getSubscritionsReport.Enabled = users.getGrant("rentpaymentReport");
            }
        }
        
        /// <summary>
        /// Handles CellClick, and is called from CellEnter for keyboard moves, so moving with the
        /// keyboard also loads the file. Row -1 is the header row.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Handle row selection
                if (dataGridView1.Rows[e.RowIndex].Cells["fileid_col"].Value == null) return;

                // Reads the hidden fileid_col column, which is bound to the "fileid" field of the
                // search table.
                int fileid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["fileid_col"].Value.ToString());
                bindFile(fileid);
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only keyboard moves inside the grid load here; mouse clicks go through CellClick.
            if (dataGridView1.Focused && Control.MouseButtons == MouseButtons.None)
                dataGridView1_CellClick(sender, e);
        }
        
        /// <summary>
        /// Fills the grid from machines.Search_customers_files. With a search string, the flag is
        /// search_cust.Checked, so the text is matched against customers when that radio button is
        /// on and against files otherwise; the combo index picks the file type.
        /// </summary>
        private void databind(params string[] searchtxt)
        {
            machines Cust = new machines();
            if (searchtxt.Length == 0)
            {
                dataGridView1.DataSource =
                    Cust.Search_customers_files("",true,filesTypes.SelectedIndex).Tables[0];
            }
            else
            {
                dataGridView1.DataSource =
                    Cust.Search_customers_files(searchtxt[0],
                                                    search_cust.Checked,filesTypes.SelectedIndex).Tables[0];
            }

            // Shows the row count; the grid disallows user-added rows, so no blank new row is
            // counted.
            label10.Text = dataGridView1.RowCount.ToString();
        }

        /// <summary>
        /// Empties the detail fields and greys out and disables every process button, so nothing
        /// can run until bindFile loads another file.
        /// </summary>
        private void Clear()
        {
            fileIdTxt.ResetText();
            filenameTxt.ResetText();
            filenoTxt.ResetText();
            fileType.ResetText();
            CustName.ResetText();
            item_orderid.ResetText();
            itemName.ResetText();
            End_payment.Value = DateTime.Now;
            lastCopiesCount.ResetText();
            requestmaintence_txt.ResetText();
            
            foreach (Control mybtn in departss.Controls)
            {
                mybtn.Enabled = false;
                mybtn.BackColor = Color.Silver;
            }
        }

        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            // Rebinds on every keystroke, each time with a new query.
            databind(searchtext.Text);
        }

        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void sname_CheckedChanged(object sender, System.EventArgs e)
        {
            // Fires on the customer radio button's change. Emptying a non-empty box raises
            // TextChanged, which rebinds the grid with an empty search under the new mode.
            searchtext.ResetText();
        }

        private void supplierssdata_Resize(object sender, System.EventArgs e)
        {
            // Keeps the title label horizontally centred whenever the form is resized.
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void suppliersdata_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Comparing the KeyData strings matches only a plain Enter key, since any modifier
            // changes the text. KeyPreview is on, so this runs before the focused control gets the
            // key, and Enter moves focus like Tab.
            if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString())
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        private void CustomersSartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float fNewPt, fIncrement;
                fNewPt = 0.0f;
                fIncrement = 0.0f;

                // The gradient runs from the bottom of the client area to the top, and its colors
                // are replaced by the three-color blend taken from Sale_Stock settings.
                LinearGradientBrush lgBrush = new
                   LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

                ColorBlend MyBlend = new ColorBlend();
                MyBlend.Colors = new Color[] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                MyBlend.Positions = new float[] { 0.0f, fNewPt, 1.0f };

                lgBrush.InterpolationColors = MyBlend;

                //draw background
                e.Graphics.FillRectangle(lgBrush, this.ClientRectangle);

                lgBrush.Dispose();
                fNewPt += fIncrement;
                if (fNewPt > 1.0f || fNewPt < 0.0f) fIncrement = -(fIncrement);
            }
            catch { }
        }
        
        private void bindFile(int x)
        {
            // Clear runs first, so every process button starts disabled and silver before the
            // rules below enable some.
            Clear();
            fileIdTxt.Text = x.ToString();
            machines mach = new machines();
            Machine_File Mfile = mach.getFile(x);
            // A closed file is not loaded: a message is shown and the id is emptied again, so the
            // action buttons treat the form as having no selection.
            if (Mfile.Closed)
            {
                MessageBox.Show("تم غلق الملف ... يمكن الاطلاع فى الارشيف");
                fileIdTxt.ResetText();
            }
            else
            {
                filenoTxt.Text = Mfile.fileno.ToString();
                filenameTxt.Text = Mfile.fileName.ToString();
                customers Cust = new customers();
                customer cust = Cust.Getcustomer(Mfile.CustID);
                custid_text.Text = Mfile.CustID.ToString();
                CustName.Text = cust.Custname;
                // Shows one of two fixed labels depending on whether the file is a rental or a
                // sale.
                fileType.Text = Mfile.Renting?"إيـجـار":"بـيـع";
                item_orderid.Text = Mfile.CustProcess.orderid.ToString();
                // An order id of 0 means no order is tied to the file, and then the item name and
                // meter reading are left empty.
                if (Mfile.CustProcess.orderid != 0)
                {
                    SaleBill_Item[] Itms = Mfile.SaleBill_Item;
                    itemName.Text = Itms[0].item.ToString();
                }
                // Only rental files show the paid-until date and the last meter reading; sale
                // files hide those fields and their labels.
                if (Mfile.Renting)
                {
                    End_payment.Value = Mfile.LastPayedDate;
                    if (Mfile.CustProcess.orderid != 0)
                        lastCopiesCount.Text = Mfile.lastCopiesCount.ToString();
                    End_payment.Visible = true;
                    label7.Visible = true;
                    label8.Visible = true;
                    lastCopiesCount.Visible = true;
                }
                else
                {
                    End_payment.Visible = false;
                    label7.Visible = false;
                    label8.Visible = false;
                    lastCopiesCount.Visible = false;
                }
                // When a maintenance request is open, its note is shown. Process_Click uses the
                // visibility of this box to refuse a second request.
                if (Mfile.MaintanenceRequested)
                {
                    requestmaintence_Label.Visible = true;
                    requestmaintence_txt.Visible = true;
                    requestmaintence_txt.Text = mach.getMaintenceNote(Mfile.CustID, Mfile.fileID);
                }
                else
                {
                    requestmaintence_Label.Visible = false;
                    requestmaintence_txt.Visible = false;
                }
                    
                // Sale files disable 27 to 29 and enable 30 to 32. Rental files with an order
                // disable 27 and 32. Rental files without an order disable 28 to 31, leaving 27
                // and 32. For example, a rental file with order id 5 enables buttons 28, 29, 30
                // and 31.
                foreach (Control mybtn in departss.Controls)
                {
                    // Removing the first 8 characters of "Process_30" leaves "30".
                    string btnName = mybtn.Name.Remove(0, 8);

                    if (!Mfile.Renting)
                    {
                        if (btnName == "27" || btnName == "28" || btnName == "29")
                            mybtn.Enabled = false;
                        else
                            mybtn.Enabled = true;
                    }
                    else
                    {
                        if ((btnName == "27" || btnName == "32") && Mfile.CustProcess.orderid > 0)
                            mybtn.Enabled = false;
                        else if ((btnName == "28" || btnName == "29" || btnName == "30" || btnName == "31") && Mfile.CustProcess.orderid == 0)
                            mybtn.Enabled = false;
                        else
                            mybtn.Enabled = true;
                    }
                }
                // Repaints the buttons to match the state just set: enabled ones yellow, disabled
                // ones silver.
                foreach (Control mybtn in departss.Controls)
                {
                    string btnName = mybtn.Name.Remove(0, 8);

                    if (!mybtn.Enabled)
                    {
                        mybtn.Enabled = false;
                        mybtn.BackColor = Color.Silver;
                    }
                    else
                    {
                        mybtn.Enabled = true;
                        mybtn.BackColor = Color.Yellow;
                    }
                }
            }
        }

        private void Process_Click(object sender, EventArgs e)
        {
            string btnName = ((Control)sender).Name;
            // Recovers the process number from the button name, for example "Process_29" gives 29.
            btnName = btnName.Remove(0, 8);
            int process = int.Parse(btnName);

            int fileid = 0;
            // An empty id from Clear or from a closed file parses to 0 and stops the action here.
            int.TryParse(fileIdTxt.Text.ToString(), out fileid);
            if (fileid == 0)
            {
                MessageBox.Show("يرجى اختيار ملف أولاٌ");
            }
            else
            {
                if (process == 28) // Payment
                {
                    Pay_Subscription cp =
                        new Pay_Subscription(fileid, 0);
                    MainForm.ShowEditForm(cp);
                }
                else if (process == 27)// delivery
                {
                    RentedMachineDelivery cp =
                        new RentedMachineDelivery(fileid);
                    MainForm.ShowEditForm(cp);
                }
                else if (process == 29) // restore
                {
                    RestoreRentedMachine cp =
                        new RestoreRentedMachine(fileid);
                    MainForm.ShowEditForm(cp);
                }
                else if (process == 32) // close file
                {
                    MachineFileProcess cp =
                        new MachineFileProcess(fileid, 32);
                    MainForm.ShowEditForm(cp);
                }
                else if (process == 30) // maintanence Request
                {
                    // A visible note box means bindFile found an open maintenance request, so a
                    // new one is refused.
                    if (requestmaintence_txt.Visible)
                    {
                        MessageBox.Show("يوجد طلب صيانة حالى ....لا يمكن تكرار طلب الصيانة\nيمكن تعديل طلب الصيانة الحالى واضافة الجزء المطلوب");
                        return;
                    }

                    MachineFileProcess cp =
                        new MachineFileProcess(fileid, 30);
                    MainForm.ShowEditForm(cp);
                }
                else // maintanence
                {
                    maintanence cp =
                        new maintanence(fileid);
                    MainForm.ShowEditForm(cp);
                }
                // Clears the form after opening the process form, so the user must pick the file
                // again to see its updated state.
                Clear();
            }
        }

        private void newfile_Click(object sender, EventArgs e)
        {
            MachineFile cp = new MachineFile();
            MainForm.ShowEditForm(cp);
        }

        private void edit_file_Click(object sender, EventArgs e)
        {
            int fileid=0;
            int.TryParse(fileIdTxt.Text.ToString(),out fileid);
            if (fileid == 0) return;

            machines mach = new machines();
            // The branch depends on how many orders the file has: with exactly one, the file is
            // reopened in the new-file form with its id, and with any other count it opens in
            // EditMachineFile.
            int OrdersCount = mach.GetCustFilesOrdersCount(int.Parse(custid_text.Text), fileid);
            if (OrdersCount == 1) // new file no process
            {
                MachineFile cp = new MachineFile(fileid);
                MainForm.ShowEditForm(cp);
            }
            else // edit file with process
            {
                EditMachineFile cp = new EditMachineFile(fileid);
                MainForm.ShowEditForm(cp);
            }
            Clear();
        }

        private void ShowFile_Click(object sender, EventArgs e)
        {
            int fileid = 0;
            int.TryParse(fileIdTxt.Text.ToString(), out fileid);
            if (fileid == 0) return;

            filesArchives cp = new filesArchives(fileid);
            MainForm.ShowEditForm(cp);
        }

        private void search_files_CheckedChanged(object sender, EventArgs e)
        {
            // The file-type filter applies only to file searches. Switching back resets it to
            // index 0 and disables it, and databind reads that index on the next search.
            if (search_files.Checked)
            {
                filesTypes.Enabled = true;
            }
            else
            {
                filesTypes.Enabled = false;
                filesTypes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the archive form without a file id, unlike ShowFile_Click, which passes the
        /// selected one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            filesArchives cp = new filesArchives();
            MainForm.ShowEditForm(cp);
        }

        private void Files_reports_Click(object sender, EventArgs e)
        {
            // Shows the report menu near the button; cm is also the button's ContextMenuStrip, so
            // a right-click opens it too.
            cm.Show(Files_reports.Left, Files_reports.Top+50);
        }

        private void custFiles_Click(object sender, EventArgs e)
        {
            // The report form is opened with mode 0; the two other report items below use 1 and 2.
            Reports_maintenceRent cp =
                    new Reports_maintenceRent(0);
            MainForm.ShowEditForm(cp);
        }

        private void maintenanceRequestsRpt_Click(object sender, EventArgs e)
        {
            // This report is produced by calling a method directly instead of being passed to
            // MainForm.ShowEditForm.
            maintenceRent_reports cp =
                    new maintenceRent_reports();
            cp.maintanenceRequests();
        }

        private void payedSubscriptions_Click(object sender, EventArgs e)
        {
            Reports_maintenceRent cp =
                    new Reports_maintenceRent(1);
            MainForm.ShowEditForm(cp);
        }

        private void getSubscritionsReport_Click(object sender, EventArgs e)
        {
            Reports_maintenceRent cp =
                    new Reports_maintenceRent(2);
            MainForm.ShowEditForm(cp);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so disposing the container also disposes cm.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid's columns take custid, fileid, custname, fileno and
        /// filename from the search table by DataPropertyName; the two id columns are hidden, and
        /// this method attaches every event handler of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filename_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filenoTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ShowFile = new System.Windows.Forms.Button();
            this.fileType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.newfile_btn = new System.Windows.Forms.Button();
            this.CustName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.End_payment = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.filenameTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fileIdTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.searching = new System.Windows.Forms.Panel();
            this.filesTypes = new System.Windows.Forms.ComboBox();
            this.search_cust = new System.Windows.Forms.RadioButton();
            this.search_files = new System.Windows.Forms.RadioButton();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.title = new System.Windows.Forms.Label();
            this.departss = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.requestmaintence_txt = new System.Windows.Forms.TextBox();
            this.requestmaintence_Label = new System.Windows.Forms.Label();
            this.custid_text = new System.Windows.Forms.TextBox();
            this.lastCopiesCount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.item_orderid = new System.Windows.Forms.TextBox();
            this.itemName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.edit_file = new System.Windows.Forms.Button();
            this.Files_reports = new System.Windows.Forms.Button();
            this.cm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.maintenanceRequestsRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.custFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.payedSubscriptions = new System.Windows.Forms.ToolStripMenuItem();
            this.getSubscritionsReport = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.searching.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cm.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custid_col,
            this.fileid_col,
            this.custname_col,
            this.fileno_col,
            this.filename_col});
            this.dataGridView1.Location = new System.Drawing.Point(665, 129);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(422, 480);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "custid";
            this.custid_col.HeaderText = "custid_col";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // fileid_col
            // 
            this.fileid_col.DataPropertyName = "fileid";
            this.fileid_col.HeaderText = "fileid_col";
            this.fileid_col.Name = "fileid_col";
            this.fileid_col.ReadOnly = true;
            this.fileid_col.Visible = false;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "الـعـمـيـل";
            this.custname_col.MinimumWidth = 100;
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 160;
            // 
            // fileno_col
            // 
            this.fileno_col.DataPropertyName = "fileno";
            this.fileno_col.HeaderText = "رقم الملف";
            this.fileno_col.MinimumWidth = 20;
            this.fileno_col.Name = "fileno_col";
            this.fileno_col.ReadOnly = true;
            this.fileno_col.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fileno_col.Width = 80;
            // 
            // filename_col
            // 
            this.filename_col.DataPropertyName = "filename";
            this.filename_col.HeaderText = "اسم الملف";
            this.filename_col.Name = "filename_col";
            this.filename_col.ReadOnly = true;
            this.filename_col.Width = 110;
            // 
            // filenoTxt
            // 
            this.filenoTxt.BackColor = System.Drawing.Color.White;
            this.filenoTxt.Location = new System.Drawing.Point(6, 45);
            this.filenoTxt.Name = "filenoTxt";
            this.filenoTxt.ReadOnly = true;
            this.filenoTxt.Size = new System.Drawing.Size(235, 20);
            this.filenoTxt.TabIndex = 145;
            this.filenoTxt.TabStop = false;
            this.filenoTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 144;
            this.label4.Text = "رقم الملف";
            // 
            // ShowFile
            // 
            this.ShowFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowFile.BackColor = System.Drawing.Color.White;
            this.ShowFile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ShowFile.FlatAppearance.BorderSize = 2;
            this.ShowFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.ShowFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.ShowFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ShowFile.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ShowFile.Location = new System.Drawing.Point(129, 174);
            this.ShowFile.Name = "ShowFile";
            this.ShowFile.Size = new System.Drawing.Size(183, 32);
            this.ShowFile.TabIndex = 142;
            this.ShowFile.Text = "عـرض سـجـل المـلـف";
            this.ShowFile.UseVisualStyleBackColor = false;
            this.ShowFile.Click += new System.EventHandler(this.ShowFile_Click);
            // 
            // fileType
            // 
            this.fileType.BackColor = System.Drawing.Color.White;
            this.fileType.Location = new System.Drawing.Point(6, 97);
            this.fileType.Name = "fileType";
            this.fileType.ReadOnly = true;
            this.fileType.Size = new System.Drawing.Size(235, 20);
            this.fileType.TabIndex = 125;
            this.fileType.TabStop = false;
            this.fileType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 124;
            this.label5.Text = "نــوع المـلـف";
            // 
            // newfile_btn
            // 
            this.newfile_btn.BackColor = System.Drawing.Color.White;
            this.newfile_btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.newfile_btn.FlatAppearance.BorderSize = 2;
            this.newfile_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.newfile_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.newfile_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.newfile_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.newfile_btn.Location = new System.Drawing.Point(32, 299);
            this.newfile_btn.Name = "newfile_btn";
            this.newfile_btn.Size = new System.Drawing.Size(183, 32);
            this.newfile_btn.TabIndex = 53;
            this.newfile_btn.Text = "مــلــف جـديـد";
            this.newfile_btn.UseVisualStyleBackColor = false;
            this.newfile_btn.Click += new System.EventHandler(this.newfile_Click);
            // 
            // CustName
            // 
            this.CustName.BackColor = System.Drawing.Color.White;
            this.CustName.Location = new System.Drawing.Point(6, 123);
            this.CustName.Name = "CustName";
            this.CustName.ReadOnly = true;
            this.CustName.Size = new System.Drawing.Size(235, 20);
            this.CustName.TabIndex = 122;
            this.CustName.TabStop = false;
            this.CustName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label9.Location = new System.Drawing.Point(251, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 115;
            this.label9.Text = "الـعـمـيــل";
            // 
            // End_payment
            // 
            this.End_payment.CustomFormat = "yyyy,MMMM,dd";
            this.End_payment.Enabled = false;
            this.End_payment.Location = new System.Drawing.Point(6, 178);
            this.End_payment.Name = "End_payment";
            this.End_payment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.End_payment.RightToLeftLayout = true;
            this.End_payment.Size = new System.Drawing.Size(235, 20);
            this.End_payment.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(251, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "تسديد حتى";
            // 
            // filenameTxt
            // 
            this.filenameTxt.BackColor = System.Drawing.Color.White;
            this.filenameTxt.Location = new System.Drawing.Point(6, 71);
            this.filenameTxt.Name = "filenameTxt";
            this.filenameTxt.ReadOnly = true;
            this.filenameTxt.Size = new System.Drawing.Size(235, 20);
            this.filenameTxt.TabIndex = 10;
            this.filenameTxt.TabStop = false;
            this.filenameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اســم المـلـف";
            // 
            // fileIdTxt
            // 
            this.fileIdTxt.BackColor = System.Drawing.Color.White;
            this.fileIdTxt.Location = new System.Drawing.Point(6, 19);
            this.fileIdTxt.Name = "fileIdTxt";
            this.fileIdTxt.ReadOnly = true;
            this.fileIdTxt.Size = new System.Drawing.Size(235, 20);
            this.fileIdTxt.TabIndex = 6;
            this.fileIdTxt.TabStop = false;
            this.fileIdTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "مسلسل الملف";
            // 
            // searching
            // 
            this.searching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searching.BackColor = System.Drawing.Color.Transparent;
            this.searching.Controls.Add(this.filesTypes);
            this.searching.Controls.Add(this.search_cust);
            this.searching.Controls.Add(this.search_files);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Location = new System.Drawing.Point(706, 44);
            this.searching.Name = "searching";
            this.searching.Size = new System.Drawing.Size(372, 79);
            this.searching.TabIndex = 5;
            // 
            // filesTypes
            // 
            this.filesTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filesTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filesTypes.Enabled = false;
            this.filesTypes.FormattingEnabled = true;
            this.filesTypes.Items.AddRange(new object[] {
            "كــل الـمـلـفـات",
            "ملفات الايجار",
            "ملفات البيع"});
            this.filesTypes.Location = new System.Drawing.Point(85, 3);
            this.filesTypes.Name = "filesTypes";
            this.filesTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filesTypes.Size = new System.Drawing.Size(217, 21);
            this.filesTypes.TabIndex = 147;
            // 
            // search_cust
            // 
            this.search_cust.AutoSize = true;
            this.search_cust.Checked = true;
            this.search_cust.Location = new System.Drawing.Point(201, 31);
            this.search_cust.Name = "search_cust";
            this.search_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.search_cust.Size = new System.Drawing.Size(164, 17);
            this.search_cust.TabIndex = 17;
            this.search_cust.TabStop = true;
            this.search_cust.Text = "بحث العملاء بالاسم او التليفون";
            this.search_cust.UseVisualStyleBackColor = true;
            this.search_cust.CheckedChanged += new System.EventHandler(this.sname_CheckedChanged);
            // 
            // search_files
            // 
            this.search_files.AutoSize = true;
            this.search_files.Location = new System.Drawing.Point(3, 31);
            this.search_files.Name = "search_files";
            this.search_files.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.search_files.Size = new System.Drawing.Size(192, 17);
            this.search_files.TabIndex = 18;
            this.search_files.Text = "بحث الملفات بالرقم او الاسم او الرمز";
            this.search_files.UseVisualStyleBackColor = true;
            this.search_files.CheckedChanged += new System.EventHandler(this.search_files_CheckedChanged);
            // 
            // searchtext
            // 
            this.searchtext.Location = new System.Drawing.Point(3, 54);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(362, 20);
            this.searchtext.TabIndex = 6;
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(455, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(184, 43);
            this.title.TabIndex = 19;
            this.title.Text = "مــلفـات الآلات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // departss
            // 
            this.departss.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.departss.BackColor = System.Drawing.Color.Transparent;
            this.departss.Location = new System.Drawing.Point(32, 422);
            this.departss.Name = "departss";
            this.departss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.departss.Size = new System.Drawing.Size(619, 184);
            this.departss.TabIndex = 52;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.requestmaintence_txt);
            this.groupBox1.Controls.Add(this.requestmaintence_Label);
            this.groupBox1.Controls.Add(this.custid_text);
            this.groupBox1.Controls.Add(this.lastCopiesCount);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.item_orderid);
            this.groupBox1.Controls.Add(this.itemName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.filenoTxt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.fileType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.CustName);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.End_payment);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.filenameTxt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.fileIdTxt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(318, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(333, 283);
            this.groupBox1.TabIndex = 146;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "بيانات الملف";
            // 
            // requestmaintence_txt
            // 
            this.requestmaintence_txt.BackColor = System.Drawing.Color.White;
            this.requestmaintence_txt.Location = new System.Drawing.Point(6, 231);
            this.requestmaintence_txt.Multiline = true;
            this.requestmaintence_txt.Name = "requestmaintence_txt";
            this.requestmaintence_txt.ReadOnly = true;
            this.requestmaintence_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.requestmaintence_txt.Size = new System.Drawing.Size(235, 49);
            this.requestmaintence_txt.TabIndex = 180;
            this.requestmaintence_txt.TabStop = false;
            this.requestmaintence_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // requestmaintence_Label
            // 
            this.requestmaintence_Label.AutoSize = true;
            this.requestmaintence_Label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.requestmaintence_Label.Location = new System.Drawing.Point(258, 234);
            this.requestmaintence_Label.Name = "requestmaintence_Label";
            this.requestmaintence_Label.Size = new System.Drawing.Size(56, 13);
            this.requestmaintence_Label.TabIndex = 179;
            this.requestmaintence_Label.Text = "طلب صيانة";
            // 
            // custid_text
            // 
            this.custid_text.BackColor = System.Drawing.Color.White;
            this.custid_text.Enabled = false;
            this.custid_text.Location = new System.Drawing.Point(35, 121);
            this.custid_text.Name = "custid_text";
            this.custid_text.ReadOnly = true;
            this.custid_text.Size = new System.Drawing.Size(48, 20);
            this.custid_text.TabIndex = 178;
            this.custid_text.TabStop = false;
            this.custid_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.custid_text.Visible = false;
            // 
            // lastCopiesCount
            // 
            this.lastCopiesCount.BackColor = System.Drawing.Color.White;
            this.lastCopiesCount.Location = new System.Drawing.Point(6, 204);
            this.lastCopiesCount.Name = "lastCopiesCount";
            this.lastCopiesCount.ReadOnly = true;
            this.lastCopiesCount.Size = new System.Drawing.Size(186, 20);
            this.lastCopiesCount.TabIndex = 176;
            this.lastCopiesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(208, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 177;
            this.label8.Text = "اخـــر قـــراءة للـعــــداد";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // item_orderid
            // 
            this.item_orderid.BackColor = System.Drawing.Color.White;
            this.item_orderid.Enabled = false;
            this.item_orderid.Location = new System.Drawing.Point(15, 153);
            this.item_orderid.Name = "item_orderid";
            this.item_orderid.ReadOnly = true;
            this.item_orderid.Size = new System.Drawing.Size(48, 20);
            this.item_orderid.TabIndex = 175;
            this.item_orderid.TabStop = false;
            this.item_orderid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.item_orderid.Visible = false;
            // 
            // itemName
            // 
            this.itemName.BackColor = System.Drawing.Color.White;
            this.itemName.Location = new System.Drawing.Point(6, 149);
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Size = new System.Drawing.Size(235, 20);
            this.itemName.TabIndex = 164;
            this.itemName.TabStop = false;
            this.itemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.Location = new System.Drawing.Point(269, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 163;
            this.label6.Text = "الآلـــة";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(1015, 621);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 164;
            this.label3.Text = "عدد الملفات";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(946, 619);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 165;
            this.label10.Text = "0";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 2;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(32, 341);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(183, 32);
            this.button1.TabIndex = 178;
            this.button1.Text = "أرشـيـف الـمـلـفات";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edit_file
            // 
            this.edit_file.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edit_file.BackColor = System.Drawing.Color.White;
            this.edit_file.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.edit_file.FlatAppearance.BorderSize = 2;
            this.edit_file.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.edit_file.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.edit_file.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.edit_file.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.edit_file.Location = new System.Drawing.Point(129, 136);
            this.edit_file.Name = "edit_file";
            this.edit_file.Size = new System.Drawing.Size(183, 32);
            this.edit_file.TabIndex = 179;
            this.edit_file.Text = "تـعـديـل بـيـانات المـلـف";
            this.edit_file.UseVisualStyleBackColor = false;
            this.edit_file.Click += new System.EventHandler(this.edit_file_Click);
            // 
            // Files_reports
            // 
            this.Files_reports.BackColor = System.Drawing.Color.White;
            this.Files_reports.ContextMenuStrip = this.cm;
            this.Files_reports.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Files_reports.FlatAppearance.BorderSize = 2;
            this.Files_reports.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.Files_reports.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.Files_reports.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Files_reports.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Files_reports.Location = new System.Drawing.Point(32, 382);
            this.Files_reports.Name = "Files_reports";
            this.Files_reports.Size = new System.Drawing.Size(183, 32);
            this.Files_reports.TabIndex = 180;
            this.Files_reports.Text = "تـقـاريــر الـمـلـفات";
            this.Files_reports.UseVisualStyleBackColor = false;
            this.Files_reports.Click += new System.EventHandler(this.Files_reports_Click);
            // 
            // cm
            // 
            this.cm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maintenanceRequestsRpt,
            this.custFiles,
            this.payedSubscriptions,
            this.getSubscritionsReport});
            this.cm.Name = "cm";
            this.cm.Size = new System.Drawing.Size(182, 114);
            // 
            // maintenanceRequestsRpt
            // 
            this.maintenanceRequestsRpt.Name = "maintenanceRequestsRpt";
            this.maintenanceRequestsRpt.Size = new System.Drawing.Size(181, 22);
            this.maintenanceRequestsRpt.Text = "تقرير طلبات الصيانة";
            this.maintenanceRequestsRpt.Click += new System.EventHandler(this.maintenanceRequestsRpt_Click);
            // 
            // custFiles
            // 
            this.custFiles.Name = "custFiles";
            this.custFiles.Size = new System.Drawing.Size(181, 22);
            this.custFiles.Text = "تــقــريـر ملفات الآلات";
            this.custFiles.Click += new System.EventHandler(this.custFiles_Click);
            // 
            // payedSubscriptions
            // 
            this.payedSubscriptions.Name = "payedSubscriptions";
            this.payedSubscriptions.Size = new System.Drawing.Size(181, 22);
            this.payedSubscriptions.Text = "تــقــريــر تسديد العملاء";
            this.payedSubscriptions.Click += new System.EventHandler(this.payedSubscriptions_Click);
            // 
            // getSubscritionsReport
            // 
            this.getSubscritionsReport.Name = "getSubscritionsReport";
            this.getSubscritionsReport.Size = new System.Drawing.Size(181, 22);
            this.getSubscritionsReport.Text = "تــقــريــر تحصيل الايجار";
            this.getSubscritionsReport.Click += new System.EventHandler(this.getSubscritionsReport_Click);
            // 
            // MachinesFilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1119, 645);
            this.Controls.Add(this.Files_reports);
            this.Controls.Add(this.edit_file);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.departss);
            this.Controls.Add(this.title);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.ShowFile);
            this.Controls.Add(this.searching);
            this.Controls.Add(this.newfile_btn);
            this.KeyPreview = true;
            this.Name = "MachinesFilesForm";
            this.ShowIcon = false;
            this.Text = "ملفات الآلات";
            this.Load += new System.EventHandler(this.CustomersSartValue_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CustomersSartValue_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suppliersdata_KeyDown);
            this.Resize += new System.EventHandler(this.supplierssdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
