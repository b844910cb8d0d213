using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;

namespace Sales_Stocks
{
	public class emps_items_statics : Form
	{
		private System.Windows.Forms.Panel mii;
		private System.Windows.Forms.CheckBox inperoid;
		private System.Windows.Forms.Button showaccs;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker end_date;
		private System.Windows.Forms.DateTimePicker strt_date;
		private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
		private System.Windows.Forms.Label title;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox branchid;
		private System.Windows.Forms.ComboBox branch;
		private System.Windows.Forms.RadioButton all_items;
		private System.Windows.Forms.RadioButton cDepart;
		private System.Windows.Forms.RadioButton cgroup;
		private System.Windows.Forms.ComboBox gdepart;
		private System.Windows.Forms.ComboBox gdepartid;
		private System.Windows.Forms.ComboBox gGroup;
		private System.Windows.Forms.ComboBox gGroupID;
		private System.Windows.Forms.CheckBox unitsDetails;
		private System.Windows.Forms.ComboBox empid;
		private System.Windows.Forms.ComboBox empname;
		private System.Windows.Forms.ComboBox empType;
		private System.Windows.Forms.CheckBox emp_label;
		private System.Windows.Forms.DataGridViewTextBoxColumn empname_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
		private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn count_order;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.ComboBox idlist;
		private System.Windows.Forms.ComboBox itemslist;
		private System.Windows.Forms.Button addItemtokitchen;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
		private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
		private System.Windows.Forms.DataGridViewButtonColumn edit;
		private System.Windows.Forms.Button print_report;
		private System.ComponentModel.IContainer components = null;

		public emps_items_statics()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			if (Sale_Stock.NO_Control_Items)
			{
				Purchasing_Qs_GV.Columns["expiredate_col"].Visible = false;
			}
			else
			{

				Purchasing_Qs_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
			}

			if (Sale_Stock.NoUnits)
			{
				Purchasing_Qs_GV.Columns["unit_col"].Visible = false;
			}

			if (Versions.ProgramVersion.Branchs<2)
			{
				branch.Visible = false;
				label7.Visible = false;
			}

			if(Versions.ProgramVersion.Cashier_System)
				empType.Items.Add("كاشير");
			if (Versions.ProgramVersion.restuerant_tables_count >0)
				empType.Items.Add("ميتر");
			if (Versions.ProgramVersion.callCenter)
				empType.Items.Add("ايجنت");
		}

		private string srch = "ابحث فى العملاء من هنا";
		int emptypeID = 0;
		
		private void items_statics_Load(object sender, EventArgs e)
		{
			if (empType.Items.Count > 0)
				empType.SelectedIndex = 0;
			WindowState = FormWindowState.Maximized;
			barnchs b = new barnchs();
			Branch[] Branchs;
			branch.Items.Add("كـل الفـروع");
			branchid.Items.Add("0");
			Branchs = b.GetAllBranchs();
			foreach (Branch c in Branchs)
			{
				branch.Items.Add(c.Branchtname);
				branchid.Items.Add(c.Branchid);
			}

			branch.SelectedIndex = 0;
			customers cus = new customers();
			departs deps = new departs();
			Department[] alldeps;
			alldeps = deps.GetAllDeparts();
			gdepart.Items.Clear();
			gdepartid.Items.Clear();
			foreach (Department d in alldeps)
			{
				gdepart.Items.Add(d.departname);
				gdepartid.Items.Add(d.departid);
			}
			
			inperoid.Checked = true;
			inperoid.Checked = false;
		}

		private void items_statics_Resize(object sender, EventArgs e)
		{
			title.Left = (this.Width - title.Width) / 2;
			mii.Left = (this.Width - mii.Width) / 2;
			this.Invalidate();
		}

		private void items_statics_Paint(object sender, PaintEventArgs e)
		{

			try
			{
				float m_Offset = 0.0f;
				float m_Step = 0.0f;

				LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

				ColorBlend colorBlend = new ColorBlend();
				colorBlend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
				colorBlend.Positions = new float[] { 0.0f, m_Offset, 1.0f };
				brush.InterpolationColors = colorBlend;
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
				brush.Dispose();

				m_Offset = m_Offset + m_Step;
				if (m_Offset > 1.0f || m_Offset < 0.0f)
					m_Step = -m_Step;
			}
			catch
			{
			}
		}

		private void clos_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void inperoid_CheckedChanged(object sender, EventArgs e)
		{

			if (inperoid.Checked)
			{
				strt_date.Enabled = true;
				end_date.Enabled = true;
			}
			else
			{
				strt_date.Enabled = false;
				end_date.Enabled = false;
			}

		}

		private void showaccs_Click(object sender, EventArgs e)
		{
			if (emp_label.Checked && empname.SelectedIndex == -1)
			{
				empname.Focus();
				MessageBox.Show("يرجى تحديد " + emp_label.Text + " أولاً");
				return;
			}

			if (strt_date.Value > end_date.Value)
			{
				DateTime bigdate = end_date.Value;
				end_date.Value = strt_date.Value;
				strt_date.Value = bigdate;
			}
			strt_date.Value = strt_date.Value.Date;
			end_date.Value =end_date.Value.Date.AddDays(1).AddSeconds(-1);

			int deptID = 0, groupID = 0;
			string itemsIDsString = "";
			
			if (all_items.Checked)
			{
				deptID = 0;
				groupID = 0;
			}
			else if (cDepart.Checked)
			{
				if (gdepart.SelectedIndex == -1)
				{
					MessageBox.Show("يرجى اختيار قسم أولاُ");
					gdepart.Focus();
					return;
				}
				int.TryParse(gdepartid.Text, out deptID);
				groupID = 0;
			}
			else if (cgroup.Checked)
			{
				if (gGroup.SelectedIndex == -1)
				{
					MessageBox.Show("يرجى اختيار مجموعة أولاُ");
					gGroup.Focus();
					return;
				}
				int.TryParse(gGroupID.Text, out groupID);
				deptID = 0;
			}
			else
			{
				if (dataGridView1.Rows.Count == 0)
				{
					MessageBox.Show("يرجى اختيار الاصناف أولاُ");
					return;
				}
				deptID = 0;
				groupID = 0;

				for (int i = 0; i < dataGridView1.Rows.Count; i++)
				{
					itemsIDsString += dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
					
				}
				itemsIDsString = itemsIDsString.Remove(itemsIDsString.Length - 1);
			}
			
			int empID = 0;
			int.TryParse(empid.Text, out empID);

			int branchID = 0;
			int.TryParse(branchid.Text.ToString(), out branchID);
			statics c = new statics();
			Purchasing_Qs_GV.DataSource = c.GetEmpsSaleStatic(emp_label.Checked, branchID,deptID, groupID, itemsIDsString, strt_date.Value.Date, end_date.Value, inperoid.Checked, empID, emptypeID, unitsDetails.Checked).Tables[0];
			
		}
		
		private void totals_panel_Paint(object sender, PaintEventArgs e)
		{
		}

		private void branch_SelectedIndexChanged(object sender, EventArgs e)
		{
			branchid.SelectedIndex = branch.SelectedIndex;
		}

		private void branchid_SelectedIndexChanged(object sender, EventArgs e)
		{
			branch.SelectedIndex = branchid.SelectedIndex;
		}

		private void print_report_Click(object sender, EventArgs e)
		{
			if (emp_label.Checked && empname.SelectedIndex == -1)
			{
				empname.Focus();
				MessageBox.Show("يرجى تحديد " + emp_label.Text + " أولاً");
				return;
			}

			if (strt_date.Value > end_date.Value)
			{
				DateTime bigdate = end_date.Value;
				end_date.Value = strt_date.Value;
				strt_date.Value = bigdate;
			}
			strt_date.Value = strt_date.Value.Date;
			end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

			string branchname = "";
			if (branch.Visible)
			{
				branchname += branch.Text;
				branchname += "\n";
			}
			int deptID = 0, groupID = 0;
			string itemsIDsString = "";
			if (all_items.Checked)
			{
				deptID = 0;
				groupID = 0;
			}
			else if (cDepart.Checked)
			{
				branchname += gdepart.Text;
				branchname += "\n";
				if (gdepart.SelectedIndex == -1)
				{
					MessageBox.Show("يرجى اختيار قسم أولاُ");
					gdepart.Focus();
					return;
				}
				int.TryParse(gdepartid.Text, out deptID);
				groupID = 0;
			}
			else if (cgroup.Checked)
			{
				if (gGroup.SelectedIndex == -1)
				{
					MessageBox.Show("يرجى اختيار مجموعة أولاُ");
					gGroup.Focus();
					return;
				}

				int.TryParse(gGroupID.Text, out groupID);
				branchname += gGroup.Text;
				branchname += "\n";

				deptID = 0;
			}
			else
			{
				if (dataGridView1.Rows.Count == 0)
				{
					MessageBox.Show("يرجى اختيار الاصناف أولاُ");
					return;
				}
				deptID = 0;
				groupID = 0;

				for (int i = 0; i < dataGridView1.Rows.Count; i++)
				{
					
					itemsIDsString += dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";

				}
				itemsIDsString = itemsIDsString.Remove(itemsIDsString.Length - 1);
				branchname += "اصناف محددة";
				branchname += "\n";
			}

			int empID = 0;
			int.TryParse(empid.Text, out empID);

			int branchID = 0;
			int.TryParse(branchid.Text.ToString(), out branchID);
			statics c = new statics();
			c.printEmpsSaleStatic(branchname,emp_label.Checked,branchID,deptID, groupID, itemsIDsString, strt_date.Value.Date, end_date.Value, inperoid.Checked, empID, emptypeID, unitsDetails.Checked);
		}

		private void groupBox3_Enter(object sender, EventArgs e)
		{

		}

		private void all_items_CheckedChanged(object sender, EventArgs e)
		{
			if (all_items.Checked)
			{
				gdepart.Visible = false;
				gGroup.Visible = false;
				itemslist.Visible = false;
				addItemtokitchen.Visible = false;
				dataGridView1.Visible = false;
			}
		}

		private void cDepart_CheckedChanged(object sender, EventArgs e)
		{
			if (cDepart.Checked)
			{
				gGroup.Visible = false;
				gdepart.Visible = true;
				itemslist.Visible = false;
				addItemtokitchen.Visible = false;
				dataGridView1.Visible = false;
			}


		}

		private void cgroup_CheckedChanged(object sender, EventArgs e)
		{
			if (cgroup.Checked)
			{
				gdepart.Visible = true;
				gGroup.Visible = true;
				itemslist.Visible = false;
				addItemtokitchen.Visible = false;
				dataGridView1.Visible = false;
			}
		}

		private void gdepart_SelectedIndexChanged(object sender, EventArgs e)
		{
			gdepartid.SelectedIndex = gdepart.SelectedIndex;
		}

		private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
		{

			gdepart.SelectedIndex = gdepartid.SelectedIndex;
			if (gdepartid.SelectedIndex != -1)
			{
				int depid = int.Parse(gdepartid.Text.ToString());
				gGroup.Items.Clear();
				gGroupID.Items.Clear();
				groups group = new groups();

				group[] groups = group.GetDepartAllGroups(depid);
				foreach (group r in groups)
				{
					gGroup.Items.Add(r.groupname);
					gGroupID.Items.Add(r.groupcode);
				}
			}
		}

		private void gGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			gGroupID.SelectedIndex = gGroup.SelectedIndex;
		}

		private void gGroupID_SelectedIndexChanged(object sender, EventArgs e)
		{
			gGroup.SelectedIndex = gGroupID.SelectedIndex;
			
			bindgroup();
		}
		private void bindgroup()
		{


			if (gGroupID.SelectedIndex != -1)
			{
				items items = new items();
				int gptID = int.Parse(gGroupID.SelectedItem.ToString());

				item[] itemes = items.GetGroupCahierItems(gptID);

				idlist.Items.Clear();
				itemslist.Items.Clear();

				for (int i = 0; i < itemes.Length; i++)
				{
					idlist.Items.Add(itemes[i].itemcode);
					itemslist.Items.Add(itemes[i].itemname);

				
				}
			}
		}

		private void deliveries_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void empType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (empType.Text == "ميتر")
			{
				emp_label.Text = "ميتر";
				emptypeID = 2;
			}
			else if (empType.Text == "كاشير")
			{
				emp_label.Text = "كاشير";
				emptypeID = 3;
			}
			else if (empType.Text == "ايجنت")
			{
				emp_label.Text = "ايجنت";
				emptypeID = 4;
			}
			fill_emps();
		}

		private void fill_emps()
		{
			int branchID = 0;
			int.TryParse(branchid.Text.ToString(), out branchID);

			empid.Items.Clear();
			empname.Items.Clear();
			employees c = new employees();
			employee[] habats = new employee[0];

			habats = c.getempsByType(branchID, emptypeID);


			foreach (employee hbb in habats)
			{
				empname.Items.Add(hbb.empname);
				empid.Items.Add(hbb.empid);
			}
		}

		private void empname_SelectedIndexChanged(object sender, EventArgs e)
		{
			empid.SelectedIndex = empname.SelectedIndex;
		}

		private void empid_SelectedIndexChanged(object sender, EventArgs e)
		{
			empname.SelectedIndex = empid.SelectedIndex;
		}

		private void emp_label_CheckedChanged(object sender, EventArgs e)
		{
			empname.Enabled = emp_label.Checked;
			empname_col.Visible = !emp_label.Checked;
			if (!emp_label.Checked)
				empname.SelectedIndex = -1;
		}

		private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
		{
		  idlist.SelectedIndex = itemslist.SelectedIndex;
		}

		private void addItemtokitchen_Click(object sender, EventArgs e)
		{
			if (idlist.SelectedIndex == -1)
			{
				MessageBox.Show("يرجى اختيار صنف اولاً");
				itemslist.Focus();
				return;
			}
			if (added())
			{
				MessageBox.Show("هذا الصنف مضاف الى التقرير بالفعل");
				return;
			}

			int i = dataGridView1.Rows.Count;
			dataGridView1.Rows.Add();
			dataGridView1.Rows[i].Cells[0].Value = idlist.Text;
			dataGridView1.Rows[i].Cells[1].Value = itemslist.Text;
		}

		private bool added()
		{
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				if (dataGridView1.Rows[i].Cells[0].Value.ToString() == idlist.Text)
				{
					return true;
				}
			}

			return false;
		}

		private void dataGridView1_Click(object sender, EventArgs e)
		{

		}

		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
				return;

			if (e.ColumnIndex == 2)
			{
				DialogResult res;

				res = MessageBox.Show("هل تريد حذف الصـنـف من التقرير", "حذف الصنف من التقرير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					
				if (res == DialogResult.Yes)
				{
					dataGridView1.Rows.RemoveAt(e.RowIndex);
				}
				return;
			}
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton1.Checked)
			{
				gdepart.Visible = true;
				gGroup.Visible = true;
				itemslist.Visible = true;
				addItemtokitchen.Visible = true;
				dataGridView1.Visible = true;
			}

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mii = new System.Windows.Forms.Panel();
			this.print_report = new System.Windows.Forms.Button();
			this.emp_label = new System.Windows.Forms.CheckBox();
			this.empType = new System.Windows.Forms.ComboBox();
			this.empid = new System.Windows.Forms.ComboBox();
			this.empname = new System.Windows.Forms.ComboBox();
			this.inperoid = new System.Windows.Forms.CheckBox();
			this.showaccs = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.end_date = new System.Windows.Forms.DateTimePicker();
			this.strt_date = new System.Windows.Forms.DateTimePicker();
			this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
			this.empname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.count_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.title = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.branchid = new System.Windows.Forms.ComboBox();
			this.branch = new System.Windows.Forms.ComboBox();
			this.unitsDetails = new System.Windows.Forms.CheckBox();
			this.all_items = new System.Windows.Forms.RadioButton();
			this.cDepart = new System.Windows.Forms.RadioButton();
			this.cgroup = new System.Windows.Forms.RadioButton();
			this.gdepartid = new System.Windows.Forms.ComboBox();
			this.gGroupID = new System.Windows.Forms.ComboBox();
			this.gdepart = new System.Windows.Forms.ComboBox();
			this.gGroup = new System.Windows.Forms.ComboBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.idlist = new System.Windows.Forms.ComboBox();
			this.itemslist = new System.Windows.Forms.ComboBox();
			this.addItemtokitchen = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
			this.mii.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// mii
			// 
			this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mii.BackColor = System.Drawing.Color.Transparent;
			this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mii.Controls.Add(this.print_report);
			this.mii.Controls.Add(this.emp_label);
			this.mii.Controls.Add(this.empType);
			this.mii.Controls.Add(this.empid);
			this.mii.Controls.Add(this.empname);
			this.mii.Controls.Add(this.inperoid);
			this.mii.Controls.Add(this.showaccs);
			this.mii.Controls.Add(this.label3);
			this.mii.Controls.Add(this.label4);
			this.mii.Controls.Add(this.end_date);
			this.mii.Controls.Add(this.strt_date);
			this.mii.Location = new System.Drawing.Point(110, 80);
			this.mii.Name = "mii";
			this.mii.Size = new System.Drawing.Size(985, 31);
			this.mii.TabIndex = 49;
			// 
			// print_report
			// 
			this.print_report.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.print_report.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.print_report.Location = new System.Drawing.Point(2, 1);
			this.print_report.Name = "print_report";
			this.print_report.Size = new System.Drawing.Size(57, 25);
			this.print_report.TabIndex = 184;
			this.print_report.Text = "تقرير";
			this.print_report.UseVisualStyleBackColor = true;
			this.print_report.Click += new System.EventHandler(this.print_report_Click);
			// 
			// emp_label
			// 
			this.emp_label.AutoSize = true;
			this.emp_label.Checked = true;
			this.emp_label.CheckState = System.Windows.Forms.CheckState.Checked;
			this.emp_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.emp_label.Location = new System.Drawing.Point(761, 6);
			this.emp_label.Name = "emp_label";
			this.emp_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.emp_label.Size = new System.Drawing.Size(36, 17);
			this.emp_label.TabIndex = 176;
			this.emp_label.Text = "--";
			this.emp_label.UseVisualStyleBackColor = true;
			this.emp_label.CheckedChanged += new System.EventHandler(this.emp_label_CheckedChanged);
			// 
			// empType
			// 
			this.empType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.empType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.empType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.empType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.empType.FormattingEnabled = true;
			this.empType.Location = new System.Drawing.Point(851, 3);
			this.empType.Name = "empType";
			this.empType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.empType.Size = new System.Drawing.Size(125, 21);
			this.empType.TabIndex = 183;
			this.empType.SelectedIndexChanged += new System.EventHandler(this.empType_SelectedIndexChanged);
			// 
			// empid
			// 
			this.empid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.empid.FormattingEnabled = true;
			this.empid.Location = new System.Drawing.Point(615, 5);
			this.empid.Name = "empid";
			this.empid.Size = new System.Drawing.Size(10, 21);
			this.empid.TabIndex = 181;
			this.empid.Visible = false;
			this.empid.SelectedIndexChanged += new System.EventHandler(this.empid_SelectedIndexChanged);
			// 
			// empname
			// 
			this.empname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.empname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.empname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.empname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.empname.FormattingEnabled = true;
			this.empname.Location = new System.Drawing.Point(584, 5);
			this.empname.Name = "empname";
			this.empname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.empname.Size = new System.Drawing.Size(171, 21);
			this.empname.TabIndex = 182;
			this.empname.SelectedIndexChanged += new System.EventHandler(this.empname_SelectedIndexChanged);
			// 
			// inperoid
			// 
			this.inperoid.AutoSize = true;
			this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.inperoid.Location = new System.Drawing.Point(491, 5);
			this.inperoid.Name = "inperoid";
			this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.inperoid.Size = new System.Drawing.Size(86, 17);
			this.inperoid.TabIndex = 120;
			this.inperoid.Text = "فـى الـفـترة";
			this.inperoid.UseVisualStyleBackColor = true;
			this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
			// 
			// showaccs
			// 
			this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.showaccs.Location = new System.Drawing.Point(63, 1);
			this.showaccs.Name = "showaccs";
			this.showaccs.Size = new System.Drawing.Size(53, 25);
			this.showaccs.TabIndex = 121;
			this.showaccs.Text = "<<<";
			this.showaccs.UseVisualStyleBackColor = true;
			this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(271, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 108;
			this.label3.Text = "إلــى";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(459, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 13);
			this.label4.TabIndex = 107;
			this.label4.Text = "مـــن";
			// 
			// end_date
			// 
			this.end_date.Location = new System.Drawing.Point(119, 3);
			this.end_date.Name = "end_date";
			this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.end_date.RightToLeftLayout = true;
			this.end_date.Size = new System.Drawing.Size(150, 20);
			this.end_date.TabIndex = 106;
			// 
			// strt_date
			// 
			this.strt_date.Location = new System.Drawing.Point(307, 3);
			this.strt_date.Name = "strt_date";
			this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.strt_date.RightToLeftLayout = true;
			this.strt_date.Size = new System.Drawing.Size(150, 20);
			this.strt_date.TabIndex = 105;
			// 
			// Purchasing_Qs_GV
			// 
			this.Purchasing_Qs_GV.AllowUserToAddRows = false;
			this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
			this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.empname_col,
			this.suppname,
			this.expiredate_col,
			this.quantity_col,
			this.unit_col,
			this.sum_col,
			this.count_order});
			this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 127);
			this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
			this.Purchasing_Qs_GV.ReadOnly = true;
			this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Purchasing_Qs_GV.RowHeadersWidth = 5;
			this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Purchasing_Qs_GV.Size = new System.Drawing.Size(885, 450);
			this.Purchasing_Qs_GV.TabIndex = 48;
			// 
			// empname_col
			// 
			this.empname_col.DataPropertyName = "empname";
			this.empname_col.HeaderText = "الموظف";
			this.empname_col.Name = "empname_col";
			this.empname_col.ReadOnly = true;
			// 
			// suppname
			// 
			this.suppname.DataPropertyName = "itemname";
			this.suppname.HeaderText = "الصنف";
			this.suppname.Name = "suppname";
			this.suppname.ReadOnly = true;
			this.suppname.Width = 170;
			// 
			// expiredate_col
			// 
			this.expiredate_col.DataPropertyName = "expiredate";
			this.expiredate_col.HeaderText = "تاريخ الصلاحية";
			this.expiredate_col.Name = "expiredate_col";
			this.expiredate_col.ReadOnly = true;
			// 
			// quantity_col
			// 
			this.quantity_col.DataPropertyName = "q";
			dataGridViewCellStyle1.NullValue = null;
			this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
			this.quantity_col.HeaderText = "الكمية";
			this.quantity_col.Name = "quantity_col";
			this.quantity_col.ReadOnly = true;
			this.quantity_col.Width = 75;
			// 
			// unit_col
			// 
			this.unit_col.DataPropertyName = "unitname";
			this.unit_col.HeaderText = "الوحدة";
			this.unit_col.Name = "unit_col";
			this.unit_col.ReadOnly = true;
			this.unit_col.Width = 75;
			// 
			// sum_col
			// 
			this.sum_col.DataPropertyName = "tot";
			this.sum_col.HeaderText = "القيمة";
			this.sum_col.Name = "sum_col";
			this.sum_col.ReadOnly = true;
			this.sum_col.Width = 75;
			// 
			// count_order
			// 
			this.count_order.DataPropertyName = "countall";
			this.count_order.HeaderText = "عدد مرات الطلب";
			this.count_order.Name = "count_order";
			this.count_order.ReadOnly = true;
			// 
			// title
			// 
			this.title.AutoSize = true;
			this.title.BackColor = System.Drawing.Color.Transparent;
			this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
			this.title.ForeColor = System.Drawing.Color.Black;
			this.title.Location = new System.Drawing.Point(412, 20);
			this.title.Name = "title";
			this.title.Size = new System.Drawing.Size(415, 43);
			this.title.TabIndex = 50;
			this.title.Text = "احصائية مبيعات العاملين للاصناف";
			this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.Location = new System.Drawing.Point(1148, 31);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(47, 13);
			this.label7.TabIndex = 172;
			this.label7.Text = "الـفـــرع";
			// 
			// branchid
			// 
			this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.branchid.FormattingEnabled = true;
			this.branchid.Location = new System.Drawing.Point(981, 28);
			this.branchid.Name = "branchid";
			this.branchid.Size = new System.Drawing.Size(10, 21);
			this.branchid.TabIndex = 171;
			this.branchid.Visible = false;
			this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
			// 
			// branch
			// 
			this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.branch.FormattingEnabled = true;
			this.branch.Location = new System.Drawing.Point(971, 28);
			this.branch.Name = "branch";
			this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.branch.Size = new System.Drawing.Size(171, 21);
			this.branch.TabIndex = 170;
			this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
			// 
			// unitsDetails
			// 
			this.unitsDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.unitsDetails.AutoSize = true;
			this.unitsDetails.BackColor = System.Drawing.Color.Transparent;
			this.unitsDetails.Location = new System.Drawing.Point(1025, 127);
			this.unitsDetails.Name = "unitsDetails";
			this.unitsDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.unitsDetails.Size = new System.Drawing.Size(170, 17);
			this.unitsDetails.TabIndex = 173;
			this.unitsDetails.Text = "اضافة تفصيل الوحدات لكل صنف";
			this.unitsDetails.UseVisualStyleBackColor = false;
			// 
			// all_items
			// 
			this.all_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.all_items.AutoSize = true;
			this.all_items.BackColor = System.Drawing.Color.Transparent;
			this.all_items.Checked = true;
			this.all_items.Location = new System.Drawing.Point(1128, 153);
			this.all_items.Name = "all_items";
			this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.all_items.Size = new System.Drawing.Size(77, 17);
			this.all_items.TabIndex = 160;
			this.all_items.TabStop = true;
			this.all_items.Text = "كل الاصناف";
			this.all_items.UseVisualStyleBackColor = false;
			this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
			// 
			// cDepart
			// 
			this.cDepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cDepart.AutoSize = true;
			this.cDepart.BackColor = System.Drawing.Color.Transparent;
			this.cDepart.Location = new System.Drawing.Point(1128, 179);
			this.cDepart.Name = "cDepart";
			this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cDepart.Size = new System.Drawing.Size(77, 17);
			this.cDepart.TabIndex = 162;
			this.cDepart.Text = "قسم محدد";
			this.cDepart.UseVisualStyleBackColor = false;
			this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
			// 
			// cgroup
			// 
			this.cgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cgroup.AutoSize = true;
			this.cgroup.BackColor = System.Drawing.Color.Transparent;
			this.cgroup.Location = new System.Drawing.Point(1110, 204);
			this.cgroup.Name = "cgroup";
			this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cgroup.Size = new System.Drawing.Size(95, 17);
			this.cgroup.TabIndex = 161;
			this.cgroup.Text = "مجموعة محددة";
			this.cgroup.UseVisualStyleBackColor = false;
			this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
			// 
			// gdepartid
			// 
			this.gdepartid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gdepartid.FormattingEnabled = true;
			this.gdepartid.Location = new System.Drawing.Point(945, 185);
			this.gdepartid.Name = "gdepartid";
			this.gdepartid.Size = new System.Drawing.Size(10, 21);
			this.gdepartid.TabIndex = 103;
			this.gdepartid.Visible = false;
			this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
			// 
			// gGroupID
			// 
			this.gGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gGroupID.FormattingEnabled = true;
			this.gGroupID.Location = new System.Drawing.Point(939, 205);
			this.gGroupID.Name = "gGroupID";
			this.gGroupID.Size = new System.Drawing.Size(10, 21);
			this.gGroupID.TabIndex = 109;
			this.gGroupID.Visible = false;
			this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
			// 
			// gdepart
			// 
			this.gdepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gdepart.FormattingEnabled = true;
			this.gdepart.Location = new System.Drawing.Point(939, 181);
			this.gdepart.Name = "gdepart";
			this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gdepart.Size = new System.Drawing.Size(164, 21);
			this.gdepart.TabIndex = 0;
			this.gdepart.Visible = false;
			this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
			// 
			// gGroup
			// 
			this.gGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gGroup.FormattingEnabled = true;
			this.gGroup.Location = new System.Drawing.Point(939, 209);
			this.gGroup.Name = "gGroup";
			this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gGroup.Size = new System.Drawing.Size(164, 21);
			this.gGroup.TabIndex = 1;
			this.gGroup.Visible = false;
			this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radioButton1.AutoSize = true;
			this.radioButton1.BackColor = System.Drawing.Color.Transparent;
			this.radioButton1.Location = new System.Drawing.Point(1119, 232);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton1.Size = new System.Drawing.Size(86, 17);
			this.radioButton1.TabIndex = 176;
			this.radioButton1.Text = "اصناف محددة";
			this.radioButton1.UseVisualStyleBackColor = false;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// idlist
			// 
			this.idlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.idlist.FormattingEnabled = true;
			this.idlist.Location = new System.Drawing.Point(955, 235);
			this.idlist.Name = "idlist";
			this.idlist.Size = new System.Drawing.Size(10, 21);
			this.idlist.TabIndex = 177;
			this.idlist.Visible = false;
			// 
			// itemslist
			// 
			this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.itemslist.FormattingEnabled = true;
			this.itemslist.Location = new System.Drawing.Point(939, 235);
			this.itemslist.Name = "itemslist";
			this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.itemslist.Size = new System.Drawing.Size(164, 21);
			this.itemslist.TabIndex = 178;
			this.itemslist.Visible = false;
			this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
			// 
			// addItemtokitchen
			// 
			this.addItemtokitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.addItemtokitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.addItemtokitchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.addItemtokitchen.Location = new System.Drawing.Point(955, 259);
			this.addItemtokitchen.Name = "addItemtokitchen";
			this.addItemtokitchen.Size = new System.Drawing.Size(215, 25);
			this.addItemtokitchen.TabIndex = 179;
			this.addItemtokitchen.Text = "اضافة الصنف الى التقرير";
			this.addItemtokitchen.UseVisualStyleBackColor = true;
			this.addItemtokitchen.Click += new System.EventHandler(this.addItemtokitchen_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.groupcode,
			this.groupname,
			this.edit});
			this.dataGridView1.Location = new System.Drawing.Point(928, 292);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dataGridView1.RowHeadersWidth = 5;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(287, 284);
			this.dataGridView1.TabIndex = 180;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			this.dataGridView1.Click += new System.EventHandler(this.dataGridView1_Click);
			// 
			// groupcode
			// 
			this.groupcode.HeaderText = "كود ";
			this.groupcode.MinimumWidth = 20;
			this.groupcode.Name = "groupcode";
			this.groupcode.ReadOnly = true;
			this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.groupcode.Visible = false;
			this.groupcode.Width = 55;
			// 
			// groupname
			// 
			this.groupname.HeaderText = "اسم الصنف";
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
			this.edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.edit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.edit.Text = "حـذف";
			this.edit.UseColumnTextForButtonValue = true;
			this.edit.Width = 75;
			// 
			// emps_items_statics
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1235, 589);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.addItemtokitchen);
			this.Controls.Add(this.idlist);
			this.Controls.Add(this.itemslist);
			this.Controls.Add(this.unitsDetails);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.branchid);
			this.Controls.Add(this.branch);
			this.Controls.Add(this.all_items);
			this.Controls.Add(this.cDepart);
			this.Controls.Add(this.title);
			this.Controls.Add(this.mii);
			this.Controls.Add(this.cgroup);
			this.Controls.Add(this.Purchasing_Qs_GV);
			this.Controls.Add(this.gdepart);
			this.Controls.Add(this.gdepartid);
			this.Controls.Add(this.gGroupID);
			this.Controls.Add(this.gGroup);
			this.KeyPreview = true;
			this.Name = "emps_items_statics";
			this.Text = "مبيعات العاملين للاصناف";
			this.Load += new System.EventHandler(this.items_statics_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
			this.Resize += new System.EventHandler(this.items_statics_Resize);
			this.mii.ResumeLayout(false);
			this.mii.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
