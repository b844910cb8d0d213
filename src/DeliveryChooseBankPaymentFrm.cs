/*
 * Shows a small dialog where the user picks a bank from two paired combo boxes (ids and names) and
 * hands the choice back through the static BankID. The constructor loads the shift banks into both
 * lists in the same order, so one index means the same bank in each list. Changing either list
 * selects the same index in the other. Save or F4 stores the parsed id and closes the form. Cancel
 * or F2 closes with -1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.Sql;

namespace Sales_Stocks
{
    public class DeliveryChooseBankPaymentFrm : Form
    {
        /// <summary>
        /// Result read by the caller after the form closes: the chosen bank id, or -1 if the form
        /// was cancelled. Because it is static, every new instance resets it to -1.
        /// </summary>
        public static int BankID;
        private Button button1;
        private ComboBox bankid;
        private ComboBox bankname;
        private Label label8;
        private Button Save;
        private GroupBox accounts_panel;
        private System.ComponentModel.IContainer components = null;

        public DeliveryChooseBankPaymentFrm()
        {
            InitializeComponent();


            banks bank = new banks();

            // Each bank adds its name and id at the same position, which keeps the two lists
            // index-aligned for the sync handlers.
            Bank[] mths = bank.GetShiftBanks(GeneralSetting.Settings.ShiftBanksCodes);
            foreach (Bank b in mths)
            {
                bankname.Items.Add(b.bankname);
                bankid.Items.Add(b.bankid);

            }

            // If the default id text matches an item, the ComboBox selects it, which fires
            // bankid_SelectedIndexChanged and also selects the matching name. Otherwise
            // SelectedIndex stays -1 until the user picks a bank.
            bankid.Text=Stationdata.DBankID.ToString();
            
            BankID = -1;

        }

        private void CashierPayment_Load(object sender, EventArgs e)
        {
            
            Activate();
           
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting an index that is already current raises no event, so the two handlers don't
            // call each other forever.
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            saves();
        }

        private void saves()
        {
            // No bank is selected, so the user is asked to pick one and BankID keeps its current
            // value.
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show(MainForm.TextString("selectBankFirst"));

                return;
            }
            int bankid11 = 0;
            // If the id text is not a number, bankid11 stays 0, and 0 is what gets stored.
            Int32.TryParse(bankid.Text.ToString(),out bankid11);




            BankID = bankid11;
            
            Close();
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void points_panel_Paint(object sender, PaintEventArgs e)
        {

        }
        
        private void cancel_k()
        {

            BankID = -1;

            Close();
            
        }

        private void CashierPaymentFrm_KeyDown(object sender, KeyEventArgs e)
        {

            // Only the bare keys match: Shift+F2 gives "F2, Shift", which is a different string.
            if (e.KeyData.ToString() == Keys.F2.ToString())
                cancel_k();
            else if (e.KeyData.ToString()==Keys.F4.ToString())
                saves();
            

        }

        private void accounts_panel_Enter(object sender, EventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {
            cancel_k();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview lets the form's KeyDown see F2/F4 before the focused control does. With
        /// ControlBox off, the form closes only through its two buttons or those keys.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryChooseBankPaymentFrm));
            this.button1 = new System.Windows.Forms.Button();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.accounts_panel = new System.Windows.Forms.GroupBox();
            this.accounts_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bankid
            // 
            resources.ApplyResources(this.bankid, "bankid");
            this.bankid.FormattingEnabled = true;
            this.bankid.Name = "bankid";
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // bankname
            // 
            resources.ApplyResources(this.bankname, "bankname");
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Name = "bankname";
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // Save
            // 
            resources.ApplyResources(this.Save, "Save");
            this.Save.Name = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // accounts_panel
            // 
            resources.ApplyResources(this.accounts_panel, "accounts_panel");
            this.accounts_panel.Controls.Add(this.bankid);
            this.accounts_panel.Controls.Add(this.bankname);
            this.accounts_panel.Controls.Add(this.label8);
            this.accounts_panel.Controls.Add(this.Save);
            this.accounts_panel.Controls.Add(this.button1);
            this.accounts_panel.Name = "accounts_panel";
            this.accounts_panel.TabStop = false;
            this.accounts_panel.Enter += new System.EventHandler(this.accounts_panel_Enter);
            // 
            // DeliveryChooseBankPaymentFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.accounts_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "DeliveryChooseBankPaymentFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CashierPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashierPaymentFrm_KeyDown);
            this.accounts_panel.ResumeLayout(false);
            this.accounts_panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
