/*
 * Lets the user pick a branch by name and publishes its id through the static BranchID. Load fills
 * two parallel combo boxes from barnchs.GetAllBranchs: a visible one of names and a hidden one of
 * ids. Their SelectedIndexChanged handlers keep both boxes at the same index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Sales_Stocks
{
    public class SelectBranch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so callers read it after the dialog closes. It is reset to 0 on every Load and
        /// stays 0 on cancel.
        /// </summary>
        public static int BranchID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button eout;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.ComboBox sbranch;
        private System.ComponentModel.IContainer components = null;

        public SelectBranch()
        {
            InitializeComponent();
            
            
        }



       
        private void dialogpass_Load(object sender, System.EventArgs e)
        {
            BranchID = 0;
            Branch[] branchs;
            barnchs oBranch = new barnchs();
            branchs = oBranch.GetAllBranchs();
            foreach (Branch Br in branchs)
            {
                sbranch.Items.Add(Br.Branchtname);
                sbranchid.Items.Add(Br.Branchid);

                
            }
            // Setting the hidden box's Text selects the item whose text matches the station's
            // branch id, and the index handler then selects that branch's name.
            sbranchid.Text = Stationdata.BranchID.ToString();
        }

        private void ok_Click(object sender, System.EventArgs e)
        {
            save();
            
        }
        private void save() {
            

            // With no selection, label1's prompt text is shown as the message and focus returns to
            // the name list.
            if (sbranchid.SelectedIndex == -1)
            {
                MessageBox.Show(label1.Text);
                sbranch.Focus();
                return;
            }
            else
            {
                // If the id text is not an integer, TryParse writes 0 into BranchID.
                int.TryParse(sbranchid.Text.ToString(), out BranchID);
                this.Close();
                
            }
        }

        private void eout_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void dialogpass_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key names are compared as strings, so only a plain Return with no modifier keys
            // saves. KeyPreview lets the form receive it before the focused control does.
            if (e.KeyData.ToString() == Keys.Return.ToString()) save();
        }

        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;

        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;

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
            this.label1 = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.eout = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(104, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "اخـتـر فــرع";
            // 
            // ok
            // 
            this.ok.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ok.Location = new System.Drawing.Point(60, 89);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(141, 32);
            this.ok.TabIndex = 2;
            this.ok.Text = "مـوافـق";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // eout
            // 
            this.eout.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.eout.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.eout.Location = new System.Drawing.Point(60, 135);
            this.eout.Name = "eout";
            this.eout.Size = new System.Drawing.Size(141, 32);
            this.eout.TabIndex = 3;
            this.eout.Text = "إلـغـــاء";
            this.eout.UseVisualStyleBackColor = true;
            this.eout.Click += new System.EventHandler(this.eout_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(216, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 165;
            this.label8.Text = "الـفـــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(49, 52);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 164;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(39, 52);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(171, 21);
            this.sbranch.TabIndex = 0;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // SelectBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.eout;
            this.ClientSize = new System.Drawing.Size(284, 179);
            this.ControlBox = false;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sbranchid);
            this.Controls.Add(this.sbranch);
            this.Controls.Add(this.eout);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "SelectBranch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اخـتـر فــرع";
            this.Load += new System.EventHandler(this.dialogpass_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dialogpass_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
