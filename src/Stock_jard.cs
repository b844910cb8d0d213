/*
 * Builds the options screen for a stock inventory report and hands the chosen options to the
 * report methods of stockjard or stockjard_units_separted. The user picks a branch, which reloads
 * that branch's stocks, and then limits items to all of them, chosen departments, chosen groups,
 * or chosen departments plus chosen groups. Each choice is held in two controls filled in the same
 * order: a visible one with names and a hidden one with ids, kept on the same index by paired
 * SelectedIndexChanged handlers. When a report button is pressed, departs_groups turns the active
 * hidden id list into an int array. That array goes to the report call together with the radio
 * states, the total, expiry and print flags and the stock or branch id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Management;

using System.Security;
using System.Security.AccessControl;
using System.Runtime.CompilerServices;

namespace Sales_Stocks
{
	public class Stock_jard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each visible name control has a hidden id twin at the same index: sdepart/sdepartid,
		/// gdepart/gdepartid, gGroup/gGroupID, depart_name/depart_id, group_name/group_id,
		/// mdepart/mdepartid, mgroup/mgroupid, sMdepart/sMdepartid, sMgroup/sMgroupid,
		/// stock/stockid and branch/branchid; code reads ids from the twin's Text or Items.
		/// </summary>
		private System.Windows.Forms.ComboBox sdepartid;
		private System.Windows.Forms.ComboBox sdepart;
		private System.Windows.Forms.Button savecompontent;
		private System.Windows.Forms.Panel cDepart_panel;
		private System.Windows.Forms.ListBox depart_id;
		private System.Windows.Forms.ListBox depart_name;
		private System.Windows.Forms.Button del_depart;
		private System.Windows.Forms.Button e_out;
		private System.Windows.Forms.Label title;
		private System.Windows.Forms.Panel groups_panel;
		private System.Windows.Forms.Button del_group;
		private System.Windows.Forms.ListBox group_id;
		private System.Windows.Forms.ListBox group_name;
		private System.Windows.Forms.Button addtogroups;
		private System.Windows.Forms.ComboBox gdepartid;
		private System.Windows.Forms.ComboBox gdepart;
		private System.Windows.Forms.RadioButton cDepart;
		private System.Windows.Forms.RadioButton cgroup;
		private System.Windows.Forms.ComboBox gGroupID;
		private System.Windows.Forms.ComboBox gGroup;
		/// <summary>
		/// The four radio buttons cDepart, cgroup, all_items and mixed_departs_groups share panel1,
		/// so only one is checked at a time; with all_items checked, departs_groups returns an
		/// empty array.
		/// </summary>
		private System.Windows.Forms.RadioButton all_items;
		private System.Windows.Forms.Button add_departgroups;
		private System.Windows.Forms.Button jard_all;
		/// <summary>
		/// When checked, the report methods called are the *_totaly variants, which take no expiry
		/// arguments.
		/// </summary>
		private System.Windows.Forms.CheckBox totaly;
		

		private System.Windows.Forms.Label stock_label;
		private System.Windows.Forms.ComboBox stock;
		private System.Windows.Forms.ComboBox stockid;
		private System.Windows.Forms.Button showreport;
		private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox expire_check;
        private System.Windows.Forms.DateTimePicker endexpire;
		private System.Windows.Forms.Panel panel_expiring;
        private System.Windows.Forms.ComboBox print_select;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.CheckBox itemCodeOrder;
        private System.Windows.Forms.RadioButton mixed_departs_groups;
        private System.Windows.Forms.Panel Mix_depart_group_panel;
        private System.Windows.Forms.ComboBox mgroupid;
        private System.Windows.Forms.ComboBox mgroup;
        private System.Windows.Forms.Button MdelGroup;
        private System.Windows.Forms.ListBox sMdepartid;
        private System.Windows.Forms.ListBox sMdepart;
        private System.Windows.Forms.Button Mix_add_depart;
        private System.Windows.Forms.ComboBox mdepartid;
        private System.Windows.Forms.ComboBox mdepart;
        private System.Windows.Forms.Button MdelDepart;
        private System.Windows.Forms.ListBox sMgroupid;
        private System.Windows.Forms.ListBox sMgroup;
        private System.Windows.Forms.Button Mix_add_group;
		
		public Stock_jard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The branch lists get a first entry with id "0" before the real branches; that id
            // means all branches, and branchid_SelectedIndexChanged disables the single stock
            // report for it.
            Branch[] branchs_;
            barnchs b = new barnchs();
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            branchs_ = b.GetAllBranchs();
            foreach (Sales_Stocks.Branch branch_ in branchs_)
            {
                branch.Items.Add(branch_.Branchtname);
                branchid.Items.Add(branch_.Branchid);
            }
            // With no branch support in the program version the branch picker is hidden, and the
            // report calls then get an empty branch name.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_l.Visible = false;
            }
            // Setting Text to a listed id selects that entry, which runs
            // branchid_SelectedIndexChanged and fills the stock lists for the station's own
            // branch.
            branchid.Text = Stationdata.BranchID.ToString();

            // Checking totaly here runs totaly_CheckedChanged, which clears and disables the
            // expiry options, so these settings leave only the total report.
            if (Sale_Stock.NO_Control_Items)
            {
                totaly.Checked = true;
                totaly.Visible = false;
            }
            else
            {
                totaly.Text = "اجمالى بدون ";
                totaly.Text += Sale_Stock.Control_string;
            }
            // The expiry panel is shown only when expiring items are enabled; its state is also
            // switched on and off by totaly_CheckedChanged.
            panel_expiring.Visible = Sale_Stock.Expiring_Items;
            if (Sale_Stock.NoBillStocks)
                jard_all.Visible = false;
        }
		private void itemsMenu_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				// Both values are locals reset on every paint, so offset is 0 each time and the
				// blend positions below come out as 0, 0 and 1.
				float	offset = 0f;	// starting position for the blending
				float	counter = 0f;	// controls the direction the blend moves
				// The brush runs from the bottom edge to the top; the two end colors are replaced
				// by the ColorBlend assigned below.
				LinearGradientBrush linGrBrush = new LinearGradientBrush(
					new Point(0, ClientSize.Height),
					new Point(0, 0),
					Color.Red,   // opaque
					Color.Red);  // opaque

				ColorBlend blend = new ColorBlend();

				blend.Colors = new Color[] {Sale_Stock.color1_reports,Sale_Stock.color2_reports,Sale_Stock.color3_reports	 };
				blend.Positions = new float[] { 0.0f, offset , 1.0f};

				linGrBrush.InterpolationColors = blend;

				e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
				linGrBrush.Dispose();

				offset = offset + counter;

				if (offset > 1.0f || offset < 0f)
					counter = -counter;

			}
			catch{}

		}

		private void itemsMenu_Resize(object sender, System.EventArgs e)
		{
			// Centers the title and the options panel horizontally; Invalidate repaints the
			// gradient so it fills the new client area.
			title.Left=(this.Width-title.Width)/2;
            panel1.Left = (this.Width - panel1.Width) / 2;
			this.Invalidate();
		}

		private void itemsMenu_Load(object sender, System.EventArgs e)
		{
			// Index 0 of print_select is the full page layout; showreport_Click and jard_all_Click
			// treat index 1 as the three column layout.
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			print_select.SelectedIndex =0;

			departs depart=new departs();
			Department[] deparrts;
            deparrts = depart.GetAllDeparts();

			// فك الاقسام بتاعت الصنف
			
			sdepart.Items.Clear();
			sdepartid.Items.Clear();
			gdepart.Items.Clear();
			gdepartid.Items.Clear();

			
			// The same department list fills three pickers, one each for the departments mode, the
			// groups mode and the mixed mode.
			foreach(Department dep in deparrts)
			{
				sdepart.Items.Add(dep.departname);
				sdepartid.Items.Add(dep.departid);
				gdepart.Items.Add(dep.departname);
				gdepartid.Items.Add(dep.departid);

                mdepart.Items.Add(dep.departname);
                mdepartid.Items.Add(dep.departid);
            }
			// When groups do not belong to departments, every group is loaded once for department
			// 0 into both group pickers; the department filter and the add all button of the
			// groups panel are hidden, and the mixed mode is offered.
			if (Versions.ProgramVersion.groups_Separated_from_Departs)
			{
				getgroups(0,true);
                mixed_departs_groups.Visible = true;
                gdepart.Visible = false;
				add_departgroups.Visible = false;
			}
            // Each assignment unchecks the previous radio button and fires the CheckedChanged
            // handlers, so every panel is shown and then hidden again; ending on all_items leaves
            // all three selection panels hidden.
            cDepart.Checked =true;
            cgroup.Checked = true;
            mixed_departs_groups.Checked = true;
            all_items.Checked = true;			
		}

		private void cDepart_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cDepart.Checked)
			{
				cDepart_panel.Visible=true;
			}
			else
			{
				cDepart_panel.Visible=false;
				// Clearing the selection also clears sdepartid through
				// sdepart_SelectedIndexChanged, so a later add must start with a fresh pick.
				sdepart.SelectedIndex=-1;
			}
		}

		private void depart_name_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only this direction is wired: depart_id has no handler, so selection always flows
			// from the visible list to the hidden one.
			depart_id.SelectedIndex=depart_name.SelectedIndex;
		}

		private void del_depart_Click(object sender, System.EventArgs e)
		{
			if (depart_name.SelectedIndex!=-1)
			{
				// The id is removed first because removing the selected name resets depart_name's
				// selection, and its index would no longer point at the matching id.
				depart_id.Items.RemoveAt(depart_name.SelectedIndex);
				depart_name.Items.RemoveAt(depart_name.SelectedIndex);
				
			}
		}

		private void savecompontent_Click(object sender, System.EventArgs e)
		{
			// Adds the picked department to the chosen list unless its id is already there; ids
			// are compared as strings, so "5" and "05" count as different.
			if(sdepart.SelectedIndex!=-1)
			{
				//record the department code
				bool	dep_exist =false;
				//search for departs with the same code
				for (int i = 0 ; i<depart_id.Items.Count;i++)
				{
					if(sdepartid.Text.ToString()==depart_id.Items[i].ToString())
					{
						dep_exist=true;
						break;
					}
				}
				//if departs with the same code found , send massage that he is exist
				if(dep_exist)
				{
					MessageBox.Show("تم اضافة هذا القسم سابقاً");
				}
				//if not add it.
				else
				{
					//insert to departs names list
					depart_name.Items.Add(sdepart.Text.ToString());
					//insert to departs codes list
					depart_id.Items.Add(sdepartid.Text.ToString());
				}
			}
			else
			{
				MessageBox.Show("أختر قسم أولاً");
			}
		}

		private void sdepart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps the hidden id combo on the same entry, so sdepartid.Text holds the id of the
			// picked name.
			sdepartid.SelectedIndex=sdepart.SelectedIndex ;
		}
		
		private void e_out_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void stock_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// stock and stockid point at each other; assigning an index that is already set raises
			// no new event, so the pair does not loop.
			stockid.SelectedIndex =this.stock.SelectedIndex;
			
		}

		private void stockid_SelectedIndexChanged(object sender, System.EventArgs e)
		{

            this.stock.SelectedIndex =stockid.SelectedIndex;
			
		}

		private int[] departs_groups()
		{
			// Returns the ids of the active selection mode; if an id fails to parse, TryParse
			// leaves 0 in that slot.
			if (this.cDepart.Checked) 
			{
				// The array is sized from the name list and filled from the id list; the add and
				// delete handlers keep both lists the same length.
				int[] depart_groups_ids=new int[depart_name.Items.Count];
				for (int i =0;i<depart_id.Items.Count;i++)
				{
					int.TryParse(depart_id.Items[i].ToString(),out depart_groups_ids[i]);
				}
				return depart_groups_ids;
			}
			else if (this.cgroup.Checked)
			{
				int[] depart_groups_ids=new int[group_name.Items.Count];
				for (int i =0;i<group_id.Items.Count;i++)
				{
					int.TryParse(group_id.Items[i].ToString(),out depart_groups_ids[i]);
				}
				return depart_groups_ids;
			}
            else if (this.mixed_departs_groups.Checked)
            {
                // Mixed mode packs department ids first, then group ids, then the department count
                // as the last element. Example: departments 3 and 7 with group 12 give [3, 7, 12,
                // 2].
                int[] depart_groups_ids = new int[sMdepartid.Items.Count];
                for (int i = 0; i < sMdepartid.Items.Count; i++)
                {
                    int.TryParse(sMdepartid.Items[i].ToString(), out depart_groups_ids[i]);
                }
                // Grows the array to make room for the group ids after the department ids; the
                // group loop writes at offset sMdepartid.Items.Count.
                Array.Resize(ref depart_groups_ids, depart_groups_ids.Length+  sMgroupid.Items.Count);
                for (int i = 0; i < sMgroupid.Items.Count; i++)
                {
                    int.TryParse(sMgroupid.Items[i].ToString(), out depart_groups_ids[i+sMdepartid.Items.Count]);
                }
                // The trailing count tells the receiving report where department ids stop and
                // group ids start.
                Array.Resize(ref depart_groups_ids, depart_groups_ids.Length + 1);
                depart_groups_ids[depart_groups_ids.Length - 1] = sMdepartid.Items.Count;
                return depart_groups_ids;
            }
			else 
			{
				// The all items mode sends an empty array and no trailing count.
				int[] depart_groups_ids= new int[0];
				return depart_groups_ids;
			}
		}

		private void group_name_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			group_id.SelectedIndex=group_name.SelectedIndex;
		}

		private void group_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			group_name.SelectedIndex=group_id.SelectedIndex;
		}

		private void del_group_Click(object sender, System.EventArgs e)
		{
			if (group_name.SelectedIndex!=-1)
			{
				group_id.Items.RemoveAt(group_name.SelectedIndex);
				group_name.Items.RemoveAt(group_name.SelectedIndex);
				
			}
		}

		private void gdepart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			gdepartid.SelectedIndex =gdepart.SelectedIndex ;
		}

		private void gdepartid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			gdepart.SelectedIndex =gdepartid.SelectedIndex ;
			if(gdepartid.SelectedIndex!=-1)
			{
				// When groups belong to departments, choosing a department reloads the group
				// picker with only that department's groups.
				if (!Versions.ProgramVersion.groups_Separated_from_Departs)
					getgroups(int.Parse(gdepartid.Text.ToString()));
			}
		}
		/// <summary>
		/// Clears and refills gGroup/gGroupID with the groups of the given department; passing any
		/// value for fillMgroups, even false, also appends them to the mixed mode group picker,
		/// which is not cleared first.
		/// </summary>
		void getgroups(int departid,params bool[] fillMgroups)
		{
			int depquery =departid;
			
			gGroup.Items.Clear();
			gGroupID.Items.Clear();
			
			groups groups=new groups();
			group[] groupsfound;
			groupsfound= groups.GetDepartAllGroups(depquery);
			foreach (group item in groupsfound )
			{
				this.gGroup.Items.Add(item.groupname);
				gGroupID.Items.Add(item.groupcode);
                // fillMgroups is tested only for being non-empty, not for its value.
                if (fillMgroups.Length != 0)
                {
                    mgroup.Items.Add(item.groupname);
                    mgroupid.Items.Add(item.groupcode);
                }
			}
		}

		private void cgroup_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cgroup.Checked)
			{
				this.groups_panel.Visible=true;
			}
			else
			{
				this.groups_panel.Visible=false;
			}
		}

		private void addtogroups_Click(object sender, System.EventArgs e)
		{
			// Same duplicate check as savecompontent_Click, applied to the chosen groups list.
			if(this.gGroup.SelectedIndex!=-1)
			{
				//record the group code
				bool	dep_exist =false;
				//search for groups with the same code
				for (int i = 0 ; i<group_id.Items.Count;i++)
				{
					if(this.gGroupID.Text.ToString()==group_id.Items[i].ToString())
					{
						dep_exist=true;
						break;
					}
				}
				//if groups with the same code found , send massage that he is exist
				if(dep_exist)
				{
					MessageBox.Show("تم اضافة هذه المجموعة سابقاً");
				}
				//if not add it.
				else
				{
					//insert to groups names list
					group_name.Items.Add(this.gGroup.Text.ToString());
					//insert to groups codes list
					group_id.Items.Add(this.gGroupID.Text.ToString());
				}
			}
			else
			{
				MessageBox.Show("أختر مجموعة أولاً");
			}
		}

		private void gGroupID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			gGroup.SelectedIndex=gGroupID.SelectedIndex ;
		}

		private void gGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			gGroupID.SelectedIndex=gGroup.SelectedIndex ;
		}

		private void add_departgroups_Click(object sender, System.EventArgs e)
		{
			// Adds every group loaded for the picked department; groups whose id is already chosen
			// are skipped without a message.
			if(this.gdepart.SelectedIndex!=-1)
			{
				// search for groups codes
				for (int j =0; j<this.gGroupID.Items.Count; j++)
				{
					//record the group code
					bool	dep_exist =false;
					//search for groups with the same code
					for (int i = 0 ; i<group_id.Items.Count;i++)
					{
						if(this.gGroupID.Items[j].ToString()==group_id.Items[i].ToString())
						{
							dep_exist=true;
							break;
						}
					}
					//if groups with the same code found , skip it
					if(dep_exist)
					{
					}
						//if not add it.
					else
					{
						//insert to groups names list
						group_name.Items.Add(this.gGroup.Items[j].ToString());
						//insert to groups codes list
						group_id.Items.Add(this.gGroupID.Items[j].ToString());
					}
				}
			}
			else
			{
				MessageBox.Show("أختر قسم أولاً");
			}
		}

        private void showreport_Click(object sender, EventArgs e)
        {
            // Mixed mode needs at least one department and one group, so the report never gets an
            // array with only one of the two parts.
            if(mixed_departs_groups.Checked)
            {
                if(sMdepart.Items.Count==0)
                {
                    MessageBox.Show("يرجى اختيار اقسام اولاً");
                    return;
                }
                if (sMgroup.Items.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار مجموعات اولاً");
                    return;
                }
            }
			// A single stock report needs a stock; the stock picker is disabled and empty when the
			// all branches entry is chosen.
			if (this.stockid.SelectedIndex==-1)
			{
				 MessageBox.Show("يرجى اختيار مخزن اولاً");
                 this.stock.Focus();
			}
			else
			{
				// Index 1 selects the three column page layout.
				bool print_page3 =this.print_select.SelectedIndex==1;
				string branchname="";
				// The branch name goes to the report only when the branch picker is shown;
				// otherwise an empty string is passed.
				if(branch.Visible)
					branchname=this.branch.Text;
				// The program version picks the report class; the totaly check picks its total
				// method, which drops the expiry flag and date.
				if (Versions.ProgramVersion.units_separated)
				{
				
					if (totaly.Checked)
					{
						stockjard_units_separted.Stock_jard_totaly(this.itemCodeOrder.Checked,branchname, print_page3, int.Parse(stockid.Text.ToString()), this.cDepart.Checked , this.cgroup.Checked, this.mixed_departs_groups.Checked, departs_groups());
					}
					else
					{
                        stockjard_units_separted.Stock_jard(this.itemCodeOrder.Checked,branchname, print_page3, int.Parse(stockid.Text.ToString()), this.cDepart.Checked , this.cgroup.Checked, this.mixed_departs_groups.Checked,this.expire_check.Checked,this.endexpire.Value, departs_groups());
					}
				}
				else
				{
					
					if (totaly.Checked)
					{
						Sales_Stocks.stockjard.Stock_jard_totaly(this.itemCodeOrder.Checked,branchname, print_page3, int.Parse(stockid.Text.ToString()), this.cDepart.Checked , this.cgroup.Checked,this.mixed_departs_groups.Checked, departs_groups());
					}
					else
					{
                        Sales_Stocks.stockjard.Stock_jard(this.itemCodeOrder.Checked,branchname, print_page3, int.Parse(stockid.Text.ToString()), this.cDepart.Checked, this.cgroup.Checked, this.mixed_departs_groups.Checked,this.expire_check.Checked,this.endexpire.Value, departs_groups());
					}
				}
			}
        }

        private void jard_all_Click(object sender, EventArgs e)
        {
            if (this.mixed_departs_groups.Checked)
            {
                if (sMdepart.Items.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار اقسام اولاً");
                    return;
                }
                if (sMgroup.Items.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار مجموعات اولاً");
                    return;
                }
            }
            // Reports all stocks of the chosen branch and needs no stock selection, so the stock
            // check of showreport_Click is not made here.
            bool print_page3 = this.print_select.SelectedIndex == 1;
            // Branch id 0 is the all branches entry added in the constructor.
            int branchs_ =int.Parse(branchid.Text);
            string branch_name="";
            if (branch.Visible)
                branch_name = this.branch.Text;
            if (Versions.ProgramVersion.units_separated)
            {

                if (totaly.Checked)
                {
                    stockjard_units_separted.Stock_jard_All_totaly(this.itemCodeOrder.Checked,branchs_,branch_name, print_page3, this.cDepart.Checked, this.cgroup.Checked, this.mixed_departs_groups.Checked, departs_groups());
                }
                else
                {
                    stockjard_units_separted.Stock_jard_All(this.itemCodeOrder.Checked,branchs_,branch_name, print_page3, this.cDepart.Checked, this.cgroup.Checked,this.mixed_departs_groups.Checked, this.expire_check.Checked, this.endexpire.Value, departs_groups());
                }
            }
            else
            {

                if (totaly.Checked)
                {
                    Sales_Stocks.stockjard.Stock_jard_All_totaly(this.itemCodeOrder.Checked,branchs_,branch_name, print_page3, this.cDepart.Checked, this.cgroup.Checked, this.mixed_departs_groups.Checked, departs_groups());
                }
                else
                {
                    Sales_Stocks.stockjard.Stock_jard_All(this.itemCodeOrder.Checked,branchs_,branch_name, print_page3, this.cDepart.Checked, this.cgroup.Checked, this.mixed_departs_groups.Checked, this.expire_check.Checked, this.endexpire.Value, departs_groups());
                }
            }
        }

		private void all_items_CheckedChanged(object sender, System.EventArgs e)
		{
		}

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void expire_check_CheckedChanged(object sender, EventArgs e)
        {
            // Expiry reports use only the full page layout, so the print choice is reset to index
            // 0 and locked; unchecking unlocks it.
            if (expire_check.Checked)
            {
                endexpire.Enabled = true;
                print_select.Enabled = false;
                print_select.SelectedIndex = 0;
            }
            else
            {
                endexpire.Enabled = false;
                print_select.Enabled = true;
            }
        }

        private void totaly_CheckedChanged(object sender, EventArgs e)
        {
            if (totaly.Checked)
            {
                // Unchecking expire_check runs its handler first, which re-enables the print
                // choice; the whole expiry panel is then disabled.
                expire_check.Checked = false;
                panel_expiring.Enabled =  false;
            }
            else
            {
                panel_expiring.Enabled = true;
            }
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
			branchid.SelectedIndex= branch.SelectedIndex ;

        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
			branch.SelectedIndex= branchid.SelectedIndex ;
            // The stock lists are emptied on every branch change, so a stock picked for another
            // branch can never be sent.
            this.stock.Items.Clear();
            stockid.Items.Clear();
            if (branchid.SelectedIndex != -1)
            {
                int cooo = int.Parse(branchid.Text);
                // The all branches entry (id 0) disables single stock reporting; only the all
                // stocks report stays available.
                if (cooo != 0)
                {
                    this.stock.Enabled = true;
                    showreport.Enabled = true;
                    stocks stocks_ = new stocks();

                    stock[] stocks = stocks_.GetBranchStocks(cooo);
                    foreach (stock st in stocks)
                    {
                        this.stock.Items.Add(st.stockname);
                        stockid.Items.Add(st.stockid);
                    }
                    // For the station's own branch the default stock is preselected by setting the
                    // hidden id combo's Text, which syncs the visible stock name.
                    if (cooo == Stationdata.BranchID)
                        stockid.Text = Stationdata.DStokID.ToString();
                }
                else
                {
                    this.stock.Enabled = false;
                    showreport.Enabled = false;
                }
            }
        }

        private void itemCodeOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (itemCodeOrder.Checked)
            {
                // Ordering by item code uses only the full page layout, as in
                // expire_check_CheckedChanged.
                print_select.SelectedIndex= 0;
                print_select.Enabled = false;
            }
            else
            {
                print_select.Enabled = true;
            }

        }

        private void mixed_departs_groups_CheckedChanged(object sender, EventArgs e)
        {
            if(mixed_departs_groups.Checked)
            {
                this.Mix_depart_group_panel.Visible = true;
            }
            else
            {
                this.Mix_depart_group_panel.Visible = false;
            }
        }

        private void Mix_add_depart_Click_1(object sender, EventArgs e)
        {
            // Adds the picked department to the mixed mode department list unless its id is
            // already listed.
            if (mdepart.SelectedIndex != -1)
            {
                //record the department code
                bool dep_exist = false;
                //search for departs with the same code
                for (int i = 0; i < sMdepartid.Items.Count; i++)
                {
                    if (mdepartid.Text.ToString() == sMdepartid.Items[i].ToString())
                    {
                        dep_exist = true;
                        break;
                    }
                }
                //if departs with the same code found , send massage that he is exist
                if (dep_exist)
                {
                    MessageBox.Show("تم اضافة هذا القسم سابقاً");
                }
                //if not add it.
                else
                {
                    //insert to departs names list
                    sMdepart.Items.Add(mdepart.Text.ToString());
                    //insert to departs codes list
                    sMdepartid.Items.Add(mdepartid.Text.ToString());
                }
            }
            else
            {
                MessageBox.Show("أختر قسم أولاً");
            }
        }

        private void mdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            mdepartid.SelectedIndex = mdepart.SelectedIndex;
        }

        private void mdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mdepart.SelectedIndex = mdepartid.SelectedIndex;
        }

        private void sMdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sMdepartid.SelectedIndex = sMdepart.SelectedIndex;
        }

        private void sMdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sMdepart.SelectedIndex = sMdepartid.SelectedIndex;
        }

        private void MdelDepart_Click(object sender, EventArgs e)
        {
            // The id is removed before the name for the same reason as in del_depart_Click;
            // MdelGroup_Click follows the same order.
            if (sMdepart.SelectedIndex != -1)
            {
                sMdepartid.Items.RemoveAt(sMdepart.SelectedIndex);
                sMdepart.Items.RemoveAt(sMdepart.SelectedIndex);

            }
        }

        private void mgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            mgroupid.SelectedIndex = mgroup.SelectedIndex;
        }

        private void mgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mgroup.SelectedIndex = mgroupid.SelectedIndex;
        }

        private void Mix_add_group_Click(object sender, EventArgs e)
        {
            if (mgroup.SelectedIndex != -1)
            {
                //record the group code
                bool dep_exist = false;
                //search for groups with the same code
                for (int i = 0; i < sMgroupid.Items.Count; i++)
                {
                    if (mgroupid.Text.ToString() == sMgroupid.Items[i].ToString())
                    {
                        dep_exist = true;
                        break;
                    }
                }
                //if groups with the same code found , send massage that he is exist
                if (dep_exist)
                {
                    MessageBox.Show("تم اضافة هذا القسم سابقاً");
                }
                //if not add it.
                else
                {
                    //insert to groups names list
                    sMgroup.Items.Add(mgroup.Text.ToString());
                    //insert to groups codes list
                    sMgroupid.Items.Add(mgroupid.Text.ToString());
                }
            }
            else
            {
                MessageBox.Show("أختر مجموعة أولاً");
            }
        }

        private void sMgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sMgroupid.SelectedIndex = sMgroup.SelectedIndex;
        }

        private void sMgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sMgroup.SelectedIndex = sMgroupid.SelectedIndex;
        }

        private void MdelGroup_Click(object sender, EventArgs e)
        {
            if (sMgroup.SelectedIndex != -1)
            {
                sMgroupid.Items.RemoveAt(sMgroup.SelectedIndex);
                sMgroup.Items.RemoveAt(sMgroup.SelectedIndex);
            }
        }

        /// <summary>
        /// Disposes the designer container's components before the base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control; hidden id controls have Visible = false and sit
        /// beside their visible name twins. The radio layout is set here too: all_items starts
        /// checked and mixed_departs_groups starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.savecompontent = new System.Windows.Forms.Button();
            this.cDepart_panel = new System.Windows.Forms.Panel();
            this.del_depart = new System.Windows.Forms.Button();
            this.depart_id = new System.Windows.Forms.ListBox();
            this.depart_name = new System.Windows.Forms.ListBox();
            this.e_out = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.groups_panel = new System.Windows.Forms.Panel();
            this.add_departgroups = new System.Windows.Forms.Button();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.del_group = new System.Windows.Forms.Button();
            this.group_id = new System.Windows.Forms.ListBox();
            this.group_name = new System.Windows.Forms.ListBox();
            this.addtogroups = new System.Windows.Forms.Button();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.jard_all = new System.Windows.Forms.Button();
            this.totaly = new System.Windows.Forms.CheckBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.showreport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mixed_departs_groups = new System.Windows.Forms.RadioButton();
            this.itemCodeOrder = new System.Windows.Forms.CheckBox();
            this.branch_l = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.print_select = new System.Windows.Forms.ComboBox();
            this.panel_expiring = new System.Windows.Forms.Panel();
            this.endexpire = new System.Windows.Forms.DateTimePicker();
            this.expire_check = new System.Windows.Forms.CheckBox();
            this.Mix_depart_group_panel = new System.Windows.Forms.Panel();
            this.Mix_add_group = new System.Windows.Forms.Button();
            this.MdelDepart = new System.Windows.Forms.Button();
            this.sMgroupid = new System.Windows.Forms.ListBox();
            this.sMgroup = new System.Windows.Forms.ListBox();
            this.mgroupid = new System.Windows.Forms.ComboBox();
            this.mgroup = new System.Windows.Forms.ComboBox();
            this.MdelGroup = new System.Windows.Forms.Button();
            this.sMdepartid = new System.Windows.Forms.ListBox();
            this.sMdepart = new System.Windows.Forms.ListBox();
            this.Mix_add_depart = new System.Windows.Forms.Button();
            this.mdepartid = new System.Windows.Forms.ComboBox();
            this.mdepart = new System.Windows.Forms.ComboBox();
            this.cDepart_panel.SuspendLayout();
            this.groups_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_expiring.SuspendLayout();
            this.Mix_depart_group_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(119, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 103;
            this.sdepartid.Visible = false;
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(75, 4);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(161, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(26, 2);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(45, 25);
            this.savecompontent.TabIndex = 104;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // cDepart_panel
            // 
            this.cDepart_panel.BackColor = System.Drawing.Color.Transparent;
            this.cDepart_panel.Controls.Add(this.del_depart);
            this.cDepart_panel.Controls.Add(this.depart_id);
            this.cDepart_panel.Controls.Add(this.depart_name);
            this.cDepart_panel.Controls.Add(this.savecompontent);
            this.cDepart_panel.Controls.Add(this.sdepartid);
            this.cDepart_panel.Controls.Add(this.sdepart);
            this.cDepart_panel.Location = new System.Drawing.Point(332, 70);
            this.cDepart_panel.Name = "cDepart_panel";
            this.cDepart_panel.Size = new System.Drawing.Size(241, 399);
            this.cDepart_panel.TabIndex = 3;
            // 
            // del_depart
            // 
            this.del_depart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.del_depart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_depart.Location = new System.Drawing.Point(27, 365);
            this.del_depart.Name = "del_depart";
            this.del_depart.Size = new System.Drawing.Size(210, 25);
            this.del_depart.TabIndex = 2;
            this.del_depart.Text = "حـذف القـسـم";
            this.del_depart.UseVisualStyleBackColor = true;
            this.del_depart.Click += new System.EventHandler(this.del_depart_Click);
            // 
            // depart_id
            // 
            this.depart_id.FormattingEnabled = true;
            this.depart_id.Location = new System.Drawing.Point(11, 31);
            this.depart_id.Name = "depart_id";
            this.depart_id.Size = new System.Drawing.Size(10, 329);
            this.depart_id.TabIndex = 106;
            this.depart_id.Visible = false;
            // 
            // depart_name
            // 
            this.depart_name.FormattingEnabled = true;
            this.depart_name.Location = new System.Drawing.Point(27, 30);
            this.depart_name.Name = "depart_name";
            this.depart_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.depart_name.Size = new System.Drawing.Size(210, 329);
            this.depart_name.TabIndex = 1;
            this.depart_name.SelectedIndexChanged += new System.EventHandler(this.depart_name_SelectedIndexChanged);
            // 
            // e_out
            // 
            this.e_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.e_out.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.e_out.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.e_out.Location = new System.Drawing.Point(45, 476);
            this.e_out.Name = "e_out";
            this.e_out.Size = new System.Drawing.Size(141, 46);
            this.e_out.TabIndex = 1;
            this.e_out.Text = "خـــــــروج";
            this.e_out.UseVisualStyleBackColor = true;
            this.e_out.Click += new System.EventHandler(this.e_out_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(360, 6);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(251, 43);
            this.title.TabIndex = 111;
            this.title.Text = "تقرير جرد المخزون";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groups_panel
            // 
            this.groups_panel.BackColor = System.Drawing.Color.Transparent;
            this.groups_panel.Controls.Add(this.add_departgroups);
            this.groups_panel.Controls.Add(this.gGroupID);
            this.groups_panel.Controls.Add(this.gGroup);
            this.groups_panel.Controls.Add(this.del_group);
            this.groups_panel.Controls.Add(this.group_id);
            this.groups_panel.Controls.Add(this.group_name);
            this.groups_panel.Controls.Add(this.addtogroups);
            this.groups_panel.Controls.Add(this.gdepartid);
            this.groups_panel.Controls.Add(this.gdepart);
            this.groups_panel.Location = new System.Drawing.Point(335, 67);
            this.groups_panel.Name = "groups_panel";
            this.groups_panel.Size = new System.Drawing.Size(241, 399);
            this.groups_panel.TabIndex = 4;
            // 
            // add_departgroups
            // 
            this.add_departgroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.add_departgroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.add_departgroups.Location = new System.Drawing.Point(27, 3);
            this.add_departgroups.Name = "add_departgroups";
            this.add_departgroups.Size = new System.Drawing.Size(45, 25);
            this.add_departgroups.TabIndex = 110;
            this.add_departgroups.Text = "<<<";
            this.add_departgroups.UseVisualStyleBackColor = true;
            this.add_departgroups.Click += new System.EventHandler(this.add_departgroups_Click);
            // 
            // gGroupID
            // 
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(135, 30);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(73, 31);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(161, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // del_group
            // 
            this.del_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.del_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_group.Location = new System.Drawing.Point(27, 365);
            this.del_group.Name = "del_group";
            this.del_group.Size = new System.Drawing.Size(210, 25);
            this.del_group.TabIndex = 3;
            this.del_group.Text = "حـذف المجموعة";
            this.del_group.UseVisualStyleBackColor = true;
            this.del_group.Click += new System.EventHandler(this.del_group_Click);
            // 
            // group_id
            // 
            this.group_id.FormattingEnabled = true;
            this.group_id.Location = new System.Drawing.Point(11, 56);
            this.group_id.Name = "group_id";
            this.group_id.Size = new System.Drawing.Size(10, 303);
            this.group_id.TabIndex = 106;
            this.group_id.Visible = false;
            this.group_id.SelectedIndexChanged += new System.EventHandler(this.group_id_SelectedIndexChanged);
            // 
            // group_name
            // 
            this.group_name.FormattingEnabled = true;
            this.group_name.Location = new System.Drawing.Point(27, 56);
            this.group_name.Name = "group_name";
            this.group_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.group_name.Size = new System.Drawing.Size(210, 303);
            this.group_name.TabIndex = 2;
            this.group_name.SelectedIndexChanged += new System.EventHandler(this.group_name_SelectedIndexChanged);
            // 
            // addtogroups
            // 
            this.addtogroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addtogroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addtogroups.Location = new System.Drawing.Point(27, 30);
            this.addtogroups.Name = "addtogroups";
            this.addtogroups.Size = new System.Drawing.Size(45, 25);
            this.addtogroups.TabIndex = 104;
            this.addtogroups.Text = "<<<";
            this.addtogroups.UseVisualStyleBackColor = true;
            this.addtogroups.Click += new System.EventHandler(this.addtogroups_Click);
            // 
            // gdepartid
            // 
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(135, 3);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(73, 4);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(161, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // cDepart
            // 
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Location = new System.Drawing.Point(476, 26);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(87, 17);
            this.cDepart.TabIndex = 2;
            this.cDepart.Text = "أقسام محددة";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(462, 49);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(101, 17);
            this.cgroup.TabIndex = 1;
            this.cgroup.Text = "مجموعات محددة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // all_items
            // 
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new System.Drawing.Point(486, 3);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(77, 17);
            this.all_items.TabIndex = 0;
            this.all_items.TabStop = true;
            this.all_items.Text = "كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // jard_all
            // 
            this.jard_all.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jard_all.Location = new System.Drawing.Point(25, 360);
            this.jard_all.Name = "jard_all";
            this.jard_all.Size = new System.Drawing.Size(275, 40);
            this.jard_all.TabIndex = 7;
            this.jard_all.Text = "تقرير جرد كل المخازن";
            this.jard_all.UseVisualStyleBackColor = true;
            this.jard_all.Click += new System.EventHandler(this.jard_all_Click);
            // 
            // totaly
            // 
            this.totaly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totaly.AutoSize = true;
            this.totaly.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaly.Location = new System.Drawing.Point(183, 124);
            this.totaly.Name = "totaly";
            this.totaly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.totaly.Size = new System.Drawing.Size(65, 17);
            this.totaly.TabIndex = 121;
            this.totaly.Text = "اجمالى";
            this.totaly.UseVisualStyleBackColor = true;
            this.totaly.CheckedChanged += new System.EventHandler(this.totaly_CheckedChanged);
            // 
            // stock_label
            // 
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(258, 89);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(51, 13);
            this.stock_label.TabIndex = 72;
            this.stock_label.Text = "الـمخـزن";
            // 
            // stock
            // 
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.Font = new System.Drawing.Font("Tahoma", 8F);
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(41, 86);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(216, 21);
            this.stock.TabIndex = 5;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(25, 86);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 69;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // showreport
            // 
            this.showreport.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showreport.Location = new System.Drawing.Point(25, 304);
            this.showreport.Name = "showreport";
            this.showreport.Size = new System.Drawing.Size(275, 40);
            this.showreport.TabIndex = 6;
            this.showreport.Text = "عرض التقرير";
            this.showreport.UseVisualStyleBackColor = true;
            this.showreport.Click += new System.EventHandler(this.showreport_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.Mix_depart_group_panel);
            this.panel1.Controls.Add(this.mixed_departs_groups);
            this.panel1.Controls.Add(this.itemCodeOrder);
            this.panel1.Controls.Add(this.branch_l);
            this.panel1.Controls.Add(this.branchid);
            this.panel1.Controls.Add(this.groups_panel);
            this.panel1.Controls.Add(this.branch);
            this.panel1.Controls.Add(this.print_select);
            this.panel1.Controls.Add(this.panel_expiring);
            this.panel1.Controls.Add(this.showreport);
            this.panel1.Controls.Add(this.jard_all);
            this.panel1.Controls.Add(this.totaly);
            this.panel1.Controls.Add(this.all_items);
            this.panel1.Controls.Add(this.cgroup);
            this.panel1.Controls.Add(this.cDepart);
            this.panel1.Controls.Add(this.stock_label);
            this.panel1.Controls.Add(this.stock);
            this.panel1.Controls.Add(this.stockid);
            this.panel1.Controls.Add(this.cDepart_panel);
            this.panel1.Location = new System.Drawing.Point(207, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 482);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // mixed_departs_groups
            // 
            this.mixed_departs_groups.AutoSize = true;
            this.mixed_departs_groups.BackColor = System.Drawing.Color.Transparent;
            this.mixed_departs_groups.Location = new System.Drawing.Point(340, 3);
            this.mixed_departs_groups.Name = "mixed_departs_groups";
            this.mixed_departs_groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mixed_departs_groups.Size = new System.Drawing.Size(142, 17);
            this.mixed_departs_groups.TabIndex = 163;
            this.mixed_departs_groups.Text = "أقسام و مجموعات محددة";
            this.mixed_departs_groups.UseVisualStyleBackColor = false;
            this.mixed_departs_groups.Visible = false;
            this.mixed_departs_groups.CheckedChanged += new System.EventHandler(this.mixed_departs_groups_CheckedChanged);
            // 
            // itemCodeOrder
            // 
            this.itemCodeOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.itemCodeOrder.AutoSize = true;
            this.itemCodeOrder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemCodeOrder.Location = new System.Drawing.Point(108, 279);
            this.itemCodeOrder.Name = "itemCodeOrder";
            this.itemCodeOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemCodeOrder.Size = new System.Drawing.Size(149, 17);
            this.itemCodeOrder.TabIndex = 162;
            this.itemCodeOrder.Text = "ترتيب حسب كود الصنف";
            this.itemCodeOrder.UseVisualStyleBackColor = true;
            this.itemCodeOrder.CheckedChanged += new System.EventHandler(this.itemCodeOrder_CheckedChanged);
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.branch_l.Location = new System.Drawing.Point(263, 54);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(53, 13);
            this.branch_l.TabIndex = 159;
            this.branch_l.Text = "الفــــــرع";
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(76, 46);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 161;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(41, 47);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(216, 21);
            this.branch.TabIndex = 160;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // print_select
            // 
            this.print_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.print_select.Font = new System.Drawing.Font("Tahoma", 11F);
            this.print_select.FormattingEnabled = true;
            this.print_select.Items.AddRange(new object[] {
            "صفحة كاملة",
            "صفحة 3 أعمدة"});
            this.print_select.Location = new System.Drawing.Point(57, 248);
            this.print_select.Name = "print_select";
            this.print_select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_select.Size = new System.Drawing.Size(216, 26);
            this.print_select.TabIndex = 124;
            // 
            // panel_expiring
            // 
            this.panel_expiring.Controls.Add(this.endexpire);
            this.panel_expiring.Controls.Add(this.expire_check);
            this.panel_expiring.Location = new System.Drawing.Point(41, 169);
            this.panel_expiring.Name = "panel_expiring";
            this.panel_expiring.Size = new System.Drawing.Size(239, 60);
            this.panel_expiring.TabIndex = 123;
            // 
            // endexpire
            // 
            this.endexpire.CustomFormat = "yyyy,MMMM";
            this.endexpire.Enabled = false;
            this.endexpire.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endexpire.Location = new System.Drawing.Point(13, 27);
            this.endexpire.Name = "endexpire";
            this.endexpire.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.endexpire.RightToLeftLayout = true;
            this.endexpire.ShowUpDown = true;
            this.endexpire.Size = new System.Drawing.Size(200, 20);
            this.endexpire.TabIndex = 112;
            // 
            // expire_check
            // 
            this.expire_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expire_check.AutoSize = true;
            this.expire_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expire_check.Location = new System.Drawing.Point(7, 4);
            this.expire_check.Name = "expire_check";
            this.expire_check.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expire_check.Size = new System.Drawing.Size(225, 17);
            this.expire_check.TabIndex = 122;
            this.expire_check.Text = "جرد الاصناف الذى تنتهى صلاحيتها حتى";
            this.expire_check.UseVisualStyleBackColor = true;
            this.expire_check.CheckedChanged += new System.EventHandler(this.expire_check_CheckedChanged);
            // 
            // Mix_depart_group_panel
            // 
            this.Mix_depart_group_panel.BackColor = System.Drawing.Color.Transparent;
            this.Mix_depart_group_panel.Controls.Add(this.Mix_add_group);
            this.Mix_depart_group_panel.Controls.Add(this.MdelDepart);
            this.Mix_depart_group_panel.Controls.Add(this.sMgroupid);
            this.Mix_depart_group_panel.Controls.Add(this.sMgroup);
            this.Mix_depart_group_panel.Controls.Add(this.mgroupid);
            this.Mix_depart_group_panel.Controls.Add(this.mgroup);
            this.Mix_depart_group_panel.Controls.Add(this.MdelGroup);
            this.Mix_depart_group_panel.Controls.Add(this.sMdepartid);
            this.Mix_depart_group_panel.Controls.Add(this.sMdepart);
            this.Mix_depart_group_panel.Controls.Add(this.Mix_add_depart);
            this.Mix_depart_group_panel.Controls.Add(this.mdepartid);
            this.Mix_depart_group_panel.Controls.Add(this.mdepart);
            this.Mix_depart_group_panel.Location = new System.Drawing.Point(338, 65);
            this.Mix_depart_group_panel.Name = "Mix_depart_group_panel";
            this.Mix_depart_group_panel.Size = new System.Drawing.Size(235, 399);
            this.Mix_depart_group_panel.TabIndex = 111;
            // 
            // Mix_add_group
            // 
            this.Mix_add_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mix_add_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Mix_add_group.Location = new System.Drawing.Point(5, 202);
            this.Mix_add_group.Name = "Mix_add_group";
            this.Mix_add_group.Size = new System.Drawing.Size(45, 25);
            this.Mix_add_group.TabIndex = 114;
            this.Mix_add_group.Text = "<<<";
            this.Mix_add_group.UseVisualStyleBackColor = true;
            this.Mix_add_group.Click += new System.EventHandler(this.Mix_add_group_Click);
            // 
            // MdelDepart
            // 
            this.MdelDepart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MdelDepart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MdelDepart.Location = new System.Drawing.Point(43, 174);
            this.MdelDepart.Name = "MdelDepart";
            this.MdelDepart.Size = new System.Drawing.Size(135, 25);
            this.MdelDepart.TabIndex = 113;
            this.MdelDepart.Text = "حـذف القسم";
            this.MdelDepart.UseVisualStyleBackColor = true;
            this.MdelDepart.Click += new System.EventHandler(this.MdelDepart_Click);
            // 
            // sMgroupid
            // 
            this.sMgroupid.FormattingEnabled = true;
            this.sMgroupid.Location = new System.Drawing.Point(25, 235);
            this.sMgroupid.Name = "sMgroupid";
            this.sMgroupid.Size = new System.Drawing.Size(10, 134);
            this.sMgroupid.TabIndex = 112;
            this.sMgroupid.Visible = false;
            this.sMgroupid.SelectedIndexChanged += new System.EventHandler(this.sMgroupid_SelectedIndexChanged);
            // 
            // sMgroup
            // 
            this.sMgroup.FormattingEnabled = true;
            this.sMgroup.Location = new System.Drawing.Point(5, 232);
            this.sMgroup.Name = "sMgroup";
            this.sMgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sMgroup.Size = new System.Drawing.Size(210, 134);
            this.sMgroup.TabIndex = 111;
            this.sMgroup.SelectedIndexChanged += new System.EventHandler(this.sMgroup_SelectedIndexChanged);
            // 
            // mgroupid
            // 
            this.mgroupid.FormattingEnabled = true;
            this.mgroupid.Location = new System.Drawing.Point(113, 206);
            this.mgroupid.Name = "mgroupid";
            this.mgroupid.Size = new System.Drawing.Size(10, 21);
            this.mgroupid.TabIndex = 109;
            this.mgroupid.Visible = false;
            this.mgroupid.SelectedIndexChanged += new System.EventHandler(this.mgroupid_SelectedIndexChanged);
            // 
            // mgroup
            // 
            this.mgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mgroup.FormattingEnabled = true;
            this.mgroup.Location = new System.Drawing.Point(58, 205);
            this.mgroup.Name = "mgroup";
            this.mgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mgroup.Size = new System.Drawing.Size(157, 21);
            this.mgroup.TabIndex = 1;
            this.mgroup.SelectedIndexChanged += new System.EventHandler(this.mgroup_SelectedIndexChanged);
            // 
            // MdelGroup
            // 
            this.MdelGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MdelGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MdelGroup.Location = new System.Drawing.Point(44, 371);
            this.MdelGroup.Name = "MdelGroup";
            this.MdelGroup.Size = new System.Drawing.Size(135, 25);
            this.MdelGroup.TabIndex = 3;
            this.MdelGroup.Text = "حـذف المجموعة";
            this.MdelGroup.UseVisualStyleBackColor = true;
            this.MdelGroup.Click += new System.EventHandler(this.MdelGroup_Click);
            // 
            // sMdepartid
            // 
            this.sMdepartid.FormattingEnabled = true;
            this.sMdepartid.Location = new System.Drawing.Point(15, 39);
            this.sMdepartid.Name = "sMdepartid";
            this.sMdepartid.Size = new System.Drawing.Size(20, 95);
            this.sMdepartid.TabIndex = 106;
            this.sMdepartid.Visible = false;
            this.sMdepartid.SelectedIndexChanged += new System.EventHandler(this.sMdepartid_SelectedIndexChanged);
            // 
            // sMdepart
            // 
            this.sMdepart.FormattingEnabled = true;
            this.sMdepart.Location = new System.Drawing.Point(5, 34);
            this.sMdepart.Name = "sMdepart";
            this.sMdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sMdepart.Size = new System.Drawing.Size(210, 134);
            this.sMdepart.TabIndex = 2;
            this.sMdepart.SelectedIndexChanged += new System.EventHandler(this.sMdepart_SelectedIndexChanged);
            // 
            // Mix_add_depart
            // 
            this.Mix_add_depart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mix_add_depart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Mix_add_depart.Location = new System.Drawing.Point(3, 3);
            this.Mix_add_depart.Name = "Mix_add_depart";
            this.Mix_add_depart.Size = new System.Drawing.Size(45, 25);
            this.Mix_add_depart.TabIndex = 104;
            this.Mix_add_depart.Text = "<<<";
            this.Mix_add_depart.UseVisualStyleBackColor = true;
            this.Mix_add_depart.Click += new System.EventHandler(this.Mix_add_depart_Click_1);
            // 
            // mdepartid
            // 
            this.mdepartid.FormattingEnabled = true;
            this.mdepartid.Location = new System.Drawing.Point(54, 3);
            this.mdepartid.Name = "mdepartid";
            this.mdepartid.Size = new System.Drawing.Size(10, 21);
            this.mdepartid.TabIndex = 103;
            this.mdepartid.Visible = false;
            this.mdepartid.SelectedIndexChanged += new System.EventHandler(this.mdepartid_SelectedIndexChanged);
            // 
            // mdepart
            // 
            this.mdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mdepart.FormattingEnabled = true;
            this.mdepart.Location = new System.Drawing.Point(54, 5);
            this.mdepart.Name = "mdepart";
            this.mdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mdepart.Size = new System.Drawing.Size(161, 21);
            this.mdepart.TabIndex = 0;
            this.mdepart.SelectedIndexChanged += new System.EventHandler(this.mdepart_SelectedIndexChanged);
            // 
            // Stock_jard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(922, 556);
            this.Controls.Add(this.e_out);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.Name = "Stock_jard";
            this.Text = "تقرير جرد المخزون";
            this.Load += new System.EventHandler(this.itemsMenu_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.itemsMenu_Paint);
            this.Resize += new System.EventHandler(this.itemsMenu_Resize);
            this.cDepart_panel.ResumeLayout(false);
            this.groups_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_expiring.ResumeLayout(false);
            this.panel_expiring.PerformLayout();
            this.Mix_depart_group_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
