namespace Sales_Stocks
{
    partial class ConnectionForm
    {

        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.serverNameTxt = new System.Windows.Forms.TextBox();
            this.testSave = new System.Windows.Forms.Button();
            this.error_txt = new System.Windows.Forms.Label();
            this.continueOrExit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pressF2Label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.database = new System.Windows.Forms.ComboBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.fillDatabases = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // serverNameTxt
            // 
            this.serverNameTxt.Location = new System.Drawing.Point(49, 79);
            this.serverNameTxt.Name = "serverNameTxt";
            this.serverNameTxt.Size = new System.Drawing.Size(254, 20);
            this.serverNameTxt.TabIndex = 3;
            this.serverNameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // testSave
            // 
            this.testSave.Location = new System.Drawing.Point(49, 178);
            this.testSave.Name = "testSave";
            this.testSave.Size = new System.Drawing.Size(256, 29);
            this.testSave.TabIndex = 4;
            this.testSave.Text = "مـحــاولــة الاتـصـال و حــفـــظ الـبـيـانــات";
            this.testSave.UseVisualStyleBackColor = true;
            this.testSave.Click += new System.EventHandler(this.testSave_Click);
            // 
            // error_txt
            // 
            this.error_txt.ForeColor = System.Drawing.Color.Black;
            this.error_txt.Location = new System.Drawing.Point(12, 213);
            this.error_txt.Name = "error_txt";
            this.error_txt.Size = new System.Drawing.Size(359, 44);
            this.error_txt.TabIndex = 8;
            this.error_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // continueOrExit
            // 
            this.continueOrExit.Location = new System.Drawing.Point(49, 264);
            this.continueOrExit.Name = "continueOrExit";
            this.continueOrExit.Size = new System.Drawing.Size(256, 29);
            this.continueOrExit.TabIndex = 5;
            this.continueOrExit.Text = "إنــــــــــــــــــهــــــــــــــــاء";
            this.continueOrExit.UseVisualStyleBackColor = true;
            this.continueOrExit.Click += new System.EventHandler(this.continueOrExit_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pressF2Label
            // 
            this.pressF2Label.AutoSize = true;
            this.pressF2Label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pressF2Label.Location = new System.Drawing.Point(29, 301);
            this.pressF2Label.Name = "pressF2Label";
            this.pressF2Label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pressF2Label.Size = new System.Drawing.Size(336, 17);
            this.pressF2Label.TabIndex = 1;
            this.pressF2Label.Text = "اضغط    F2     اذا كنت تـرغب فى تغير اعداد الاتصال";
            this.pressF2Label.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.fillDatabases);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.database);
            this.panel1.Controls.Add(this.continueOrExit);
            this.panel1.Controls.Add(this.error_txt);
            this.panel1.Controls.Add(this.testSave);
            this.panel1.Controls.Add(this.serverNameTxt);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 296);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(265, 114);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(98, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "قاعدة البيانات";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(269, 46);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(102, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "عنوان السيرفر";
            // 
            // database
            // 
            this.database.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.database.FormattingEnabled = true;
            this.database.Location = new System.Drawing.Point(51, 138);
            this.database.Name = "database";
            this.database.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.database.Size = new System.Drawing.Size(254, 21);
            this.database.TabIndex = 9;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 321);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(377, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(69, 17);
            this.toolStripStatusLabel1.Text = "dorberel.com";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // fillDatabases
            // 
            this.fillDatabases.Location = new System.Drawing.Point(3, 76);
            this.fillDatabases.Name = "fillDatabases";
            this.fillDatabases.Size = new System.Drawing.Size(42, 24);
            this.fillDatabases.TabIndex = 11;
            this.fillDatabases.Text = "<<<";
            this.fillDatabases.UseVisualStyleBackColor = true;
            this.fillDatabases.Click += new System.EventHandler(this.fillDatabases_Click);
            // 
            // ConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(377, 343);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pressF2Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "ConnectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الاتـصــال بالـســرفــر";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectionForm_FormClosing);
            this.Load += new System.EventHandler(this.ConnectionForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConnectionForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox serverNameTxt;
        private System.Windows.Forms.Button testSave;
        private System.Windows.Forms.Label error_txt;
        private ConfigSetGet Configs = new ConfigSetGet();
        private System.Windows.Forms.Button continueOrExit;
        public static bool ContinueApp = false;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label pressF2Label;
        private System.Windows.Forms.Panel panel1;
        public static string FinalServerName = "";
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ComboBox database;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button fillDatabases;
        private bool connectionSucess = false;
        private bool directly = false;
        private bool StillLoading = false;
        public static string DatabaseName = "";
        private bool[] directTest;
        string userID = "SQL_USER_PLACEHOLDER";
        string Password = "SQL_PASSWORD_PLACEHOLDER"; 
        private bool unload = false;
        private bool rebulidIndexes = false;
        private string TestError = "";
    }
}
