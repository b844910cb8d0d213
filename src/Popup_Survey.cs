/*
 * Collects one survey answer for a single customer and stores it. The constructor takes the
 * customer's first address and keeps its area code and that area's branch id in fields, which are
 * used again when the answer is saved. On load the visible main list is filled with names, and a
 * hidden list gets the matching ids at the same indices. Picking a main entry loads its
 * sub-entries into a second pair of matching name and code lists. The continue button checks the
 * picks, sends a Survey through surveying.TakeSurvey and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class Popup_Survey : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button continue_call;
        private System.Windows.Forms.ListBox menuList;
        private System.Windows.Forms.ListBox submenulist;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox menuidList;
        private System.Windows.Forms.ListBox submenuidList;
        private int custid = 0;
        private int brnachid = 0;
        private int areacode = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only ALL_address[0] is read, so the customer must have at least one address; the branch
        /// comes from the area lookup of that address's area code.
        /// </summary>
        public Popup_Survey(int cust_id)
        {
            InitializeComponent();
            custid = cust_id;
            Delivry_Customers CustomersController = new Delivry_Customers();
            Delivry_Customer _Delivry_Customer = CustomersController.GetCustomer(cust_id);
            deliveryareas _deliveryareas = new deliveryareas();
            brnachid = _deliveryareas.GetArea(_Delivry_Customer.ALL_address[0].areacode).branchid;
            areacode = _Delivry_Customer.ALL_address[0].areacode;
        }

        private void close_alert_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void alert_form_Load(object sender, EventArgs e)
        {
            // Both lists are cleared and filled together so each name shares its index with its
            // id.
            menuList.Items.Clear(); menuidList.Items.Clear();
            Surveys _Survey = new Surveys();
            SurveyItem[] Depart = _Survey.GetDeparts();
            foreach (SurveyItem _depart in Depart)
            {
                menuList.Items.Add(_depart.SurveyMenuName);
                menuidList.Items.Add(_depart.SurveyMenuID);
            }
            // With no main entries the form closes at once instead of waiting for a choice.
            if (menuList.Items.Count == 0) Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A main entry is always required; a sub-entry is required only while the sub list is
            // visible, which happens when the chosen main entry has sub-entries.
            if(menuList.SelectedIndex == -1)
            {
                MessageBox.Show("يجب اختيار احد البنود الاساسية");
            }
            else if(submenulist.Visible && submenulist.SelectedIndex == -1)
            {
                MessageBox.Show("يجب اختيار البند الفرعى");
            }
            else
            { 
                Survey _survey = new Survey(); 
                // menuidList.Text is the text of its selected item, which the SelectedIndexChanged
                // handlers keep at the same index as the visible choice.
                _survey.areacode = areacode; _survey.brnachid = brnachid; _survey.custid = custid; _survey.Notes = notes.Text; _survey.SurveyMenuID = int.Parse(menuidList.Text);
                // With no sub-entries the sub-item code is left unset on the Survey.
                if (submenulist.Visible) _survey.SurveyItemCode = int.Parse(submenuidList.Text);
                surveying surveyController = new surveying(); surveyController.TakeSurvey(_survey);
                Close();
            }
        }

        private void menuList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copying the index raises menuidList_SelectedIndexChanged, which loads the
            // sub-entries.
            menuidList.SelectedIndex = menuList.SelectedIndex;
        }
        private void menuidList_SelectedIndexChanged(object sender, EventArgs e)
        {
            menuList.SelectedIndex = menuidList.SelectedIndex;
            submenuidList.Items.Clear(); submenulist.Items.Clear();
            // With nothing selected the Text is empty, TryParse leaves 0 and no sub-entries are
            // fetched, so both sub lists stay empty.
            int menu_id = 0; int.TryParse(menuidList.Text, out menu_id);
            if (menu_id != 0)
            {
                Surveys _Survey = new Surveys();
                SurveyItem[] SubDepart = _Survey.GetDepartSurveyItems(menu_id);
                // This visibility is the flag that button1_Click uses to decide whether a
                // sub-entry is required.
                submenulist.Visible = (SubDepart.Length != 0);
                foreach (SurveyItem _depart in SubDepart)
                {
                    submenulist.Items.Add(_depart.SurveyItemName);
                    submenuidList.Items.Add(_depart.SurveyItemCode);
                }
            }
        }

        private void submenulist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden code list at the same index so submenuidList.Text gives the chosen
            // code.
            submenuidList.SelectedIndex = submenulist.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.continue_call = new System.Windows.Forms.Button();
            this.menuList = new System.Windows.Forms.ListBox();
            this.submenulist = new System.Windows.Forms.ListBox();
            this.notes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuidList = new System.Windows.Forms.ListBox();
            this.submenuidList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // continue_call
            // 
            this.continue_call.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.continue_call.BackColor = System.Drawing.Color.White;
            this.continue_call.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.continue_call.Location = new System.Drawing.Point(253, 361);
            this.continue_call.Name = "continue_call";
            this.continue_call.Size = new System.Drawing.Size(195, 51);
            this.continue_call.TabIndex = 3;
            this.continue_call.Text = "مـتـابـعـة";
            this.continue_call.UseVisualStyleBackColor = false;
            this.continue_call.Click += new System.EventHandler(this.button1_Click);
            // 
            // menuList
            // 
            this.menuList.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.menuList.FormattingEnabled = true;
            this.menuList.ItemHeight = 19;
            this.menuList.Location = new System.Drawing.Point(27, 21);
            this.menuList.Name = "menuList";
            this.menuList.Size = new System.Drawing.Size(183, 327);
            this.menuList.TabIndex = 4;
            this.menuList.SelectedIndexChanged += new System.EventHandler(this.menuList_SelectedIndexChanged);
            // 
            // submenulist
            // 
            this.submenulist.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.submenulist.FormattingEnabled = true;
            this.submenulist.ItemHeight = 19;
            this.submenulist.Location = new System.Drawing.Point(217, 21);
            this.submenulist.Name = "submenulist";
            this.submenulist.Size = new System.Drawing.Size(183, 327);
            this.submenulist.TabIndex = 5;
            this.submenulist.SelectedIndexChanged += new System.EventHandler(this.submenulist_SelectedIndexChanged);
            // 
            // notes
            // 
            this.notes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(406, 152);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notes.Size = new System.Drawing.Size(232, 177);
            this.notes.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(406, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "مـلاحـظات";
            // 
            // menuidList
            // 
            this.menuidList.FormattingEnabled = true;
            this.menuidList.Location = new System.Drawing.Point(172, -4);
            this.menuidList.Name = "menuidList";
            this.menuidList.Size = new System.Drawing.Size(39, 316);
            this.menuidList.TabIndex = 8;
            this.menuidList.Visible = false;
            this.menuidList.SelectedIndexChanged += new System.EventHandler(this.menuidList_SelectedIndexChanged);
            // 
            // submenuidList
            // 
            this.submenuidList.FormattingEnabled = true;
            this.submenuidList.Location = new System.Drawing.Point(373, -4);
            this.submenuidList.Name = "submenuidList";
            this.submenuidList.Size = new System.Drawing.Size(39, 316);
            this.submenuidList.TabIndex = 9;
            this.submenuidList.Visible = false;
            // 
            // Popup_Survey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(650, 424);
            this.ControlBox = false;
            this.Controls.Add(this.submenuidList);
            this.Controls.Add(this.menuidList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.submenulist);
            this.Controls.Add(this.menuList);
            this.Controls.Add(this.continue_call);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Popup_Survey";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "استبيان : كيف تعرف العميل علينا ؟";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.alert_form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
