namespace Sales_Stocks
{
    partial class table_move
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ordernumber;
        
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox section;

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox table;

        private System.Windows.Forms.TextBox tableno;
        private System.Windows.Forms.TextBox sectionid;

        private System.Windows.Forms.ComboBox sectionidc;
        private System.Windows.Forms.ComboBox tableid;

        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label section_label;
        private System.Windows.Forms.ComboBox sectionsc;
        private System.Windows.Forms.ComboBox tablename;
        private System.Windows.Forms.Panel moveacc;
        private System.Windows.Forms.Button bmoveacc;
        private System.Windows.Forms.Button formexit;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(table_move));
            this.label10 = new System.Windows.Forms.Label();
            this.ordernumber = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.section = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.table = new System.Windows.Forms.TextBox();
            this.tableno = new System.Windows.Forms.TextBox();
            this.sectionid = new System.Windows.Forms.TextBox();
            this.sectionidc = new System.Windows.Forms.ComboBox();
            this.tableid = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.section_label = new System.Windows.Forms.Label();
            this.sectionsc = new System.Windows.Forms.ComboBox();
            this.tablename = new System.Windows.Forms.ComboBox();
            this.moveacc = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.formexit = new System.Windows.Forms.Button();
            this.bmoveacc = new System.Windows.Forms.Button();
            this.moveacc.SuspendLayout();
            this.SuspendLayout();
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ordernumber
            // 
            resources.ApplyResources(this.ordernumber, "ordernumber");
            this.ordernumber.Name = "ordernumber";
            this.ordernumber.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // section
            // 
            resources.ApplyResources(this.section, "section");
            this.section.Name = "section";
            this.section.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // table
            // 
            resources.ApplyResources(this.table, "table");
            this.table.Name = "table";
            this.table.ReadOnly = true;
            // 
            // tableno
            // 
            resources.ApplyResources(this.tableno, "tableno");
            this.tableno.Name = "tableno";
            this.tableno.ReadOnly = true;
            // 
            // sectionid
            // 
            resources.ApplyResources(this.sectionid, "sectionid");
            this.sectionid.Name = "sectionid";
            this.sectionid.ReadOnly = true;
            // 
            // sectionidc
            // 
            this.sectionidc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sectionidc.FormattingEnabled = true;
            resources.ApplyResources(this.sectionidc, "sectionidc");
            this.sectionidc.Name = "sectionidc";
            this.sectionidc.SelectedIndexChanged += new System.EventHandler(this.sectionidc_SelectedIndexChanged);
            // 
            // tableid
            // 
            this.tableid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableid.FormattingEnabled = true;
            resources.ApplyResources(this.tableid, "tableid");
            this.tableid.Name = "tableid";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // section_label
            // 
            resources.ApplyResources(this.section_label, "section_label");
            this.section_label.Name = "section_label";
            // 
            // sectionsc
            // 
            this.sectionsc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sectionsc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.sectionsc, "sectionsc");
            this.sectionsc.FormattingEnabled = true;
            this.sectionsc.Name = "sectionsc";
            this.sectionsc.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.COMBO_DrawItem);
            this.sectionsc.SelectedIndexChanged += new System.EventHandler(this.sectionsc_SelectedIndexChanged);
            // 
            // tablename
            // 
            this.tablename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tablename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.tablename, "tablename");
            this.tablename.FormattingEnabled = true;
            this.tablename.Name = "tablename";
            this.tablename.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.COMBO_DrawItem);
            this.tablename.SelectedIndexChanged += new System.EventHandler(this.tablename_SelectedIndexChanged);
            // 
            // moveacc
            // 
            this.moveacc.Controls.Add(this.tablename);
            this.moveacc.Controls.Add(this.sectionsc);
            this.moveacc.Controls.Add(this.label1);
            this.moveacc.Controls.Add(this.formexit);
            this.moveacc.Controls.Add(this.sectionid);
            this.moveacc.Controls.Add(this.bmoveacc);
            this.moveacc.Controls.Add(this.sectionidc);
            this.moveacc.Controls.Add(this.tableno);
            this.moveacc.Controls.Add(this.tableid);
            this.moveacc.Controls.Add(this.label12);
            this.moveacc.Controls.Add(this.label20);
            this.moveacc.Controls.Add(this.table);
            this.moveacc.Controls.Add(this.section_label);
            this.moveacc.Controls.Add(this.label13);
            this.moveacc.Controls.Add(this.ordernumber);
            this.moveacc.Controls.Add(this.label10);
            this.moveacc.Controls.Add(this.section);
            resources.ApplyResources(this.moveacc, "moveacc");
            this.moveacc.Name = "moveacc";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // formexit
            // 
            this.formexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.formexit, "formexit");
            this.formexit.Name = "formexit";
            this.formexit.UseVisualStyleBackColor = true;
            this.formexit.Click += new System.EventHandler(this.formexit_Click);
            // 
            // bmoveacc
            // 
            resources.ApplyResources(this.bmoveacc, "bmoveacc");
            this.bmoveacc.Name = "bmoveacc";
            this.bmoveacc.UseVisualStyleBackColor = true;
            this.bmoveacc.Click += new System.EventHandler(this.bmoveacc_Click);
            // 
            // table_move
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.formexit;
            this.ControlBox = false;
            this.Controls.Add(this.moveacc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "table_move";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.moveacc.ResumeLayout(false);
            this.moveacc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
