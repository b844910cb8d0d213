/*
 * A Windows Forms screen for recording a production run of a compound item. The user picks a
 * compound in the left grid, which can be filtered by department and group or by search text; this
 * loads its recipe lines, unit list, stored cost and default quantity. Calculate checks the
 * quantity, unit and raw-materials stock, fills the component grid with scaled quantities and
 * costs, and locks selection. Save re-runs that calculation, checks stock balances, sends the
 * process through industry, and then returns the form to selection mode. The itemcode and
 * compound_id fields carry the selection between handlers, and each hidden id combo box tracks its
 * visible name combo box by index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Sales_Stocks
{
	public class IndustryForm : System.Windows.Forms.Form
	{
		DataGridView compoundsGV;
		DataGridView compontentsGV;
		private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
		private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
		private System.Windows.Forms.DataGridViewTextBoxColumn compoundid;
		private Label title;
		private Label com_name;
		private Label label2;
		private Label label4;
		private ComboBox runitid;
		private ComboBox runitname;
		private TextBox rq;
		private Label label3;
		private Label label6;
		private Label costs;
		private TextBox search_compounds;
		private Panel selecting;
		private Label label5;
		private ComboBox sgroupid;
		private ComboBox sgroup;
		private ComboBox sdepartid;
		private Label label7;
		private ComboBox sdepart;
		private Button calc_btn;
		private Label label1;
		private Button save_print;
		private Label label8;
		private ComboBox instock;
		private Label stock_label;
		private ComboBox outstock;
		private ComboBox instockid;
		private ComboBox outstockid;
		private Label label16;
		private TextBox billno_txt;
		private Label label14;
		private DateTimePicker bill_date;
		/// <summary>
		/// Item code of the compound chosen in compoundsGV_CellClick; 0 means nothing has been
		/// chosen yet.
		/// </summary>
		private int itemcode=0;
		/// <summary>
		/// Recipe id looked up from itemcode; calc_amount_cost refuses to run while it is 0.
		/// </summary>
		private int compound_id=0;


		private Panel panel1;
		private Panel calc_panel;
		private Button button1;
		private Label label17;
		private TextBox notes;
		private DataGridViewTextBoxColumn itemcompoundid;
		private DataGridViewTextBoxColumn itemunitcode;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn quantity;
		private DataGridViewTextBoxColumn unit;
		private DataGridViewTextBoxColumn costcol;
		private DataGridViewTextBoxColumn code;
		private ComboBox branchid;
		private Label branch_l;
		private ComboBox branch;
		private Panel panel2;
		private Panel panel3;
		private System.ComponentModel.IContainer components = null;

		public IndustryForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	

		/// <summary>
		/// Gnomode runs first so the mode and the new process number are set before the lists fill.
		/// The branch and branchid lists are filled in the same order, so index i in each names the
		/// same branch. Choosing a branch, whether by index 0 or by setting branchid.Text to the
		/// station's branch, raises branchid_SelectedIndexChanged, which loads the stock lists.
		/// </summary>
		private void componentsdata_Load(object sender, System.EventArgs e)
		{
			Gnomode();
			barnchs bs=new barnchs();
			Branch[] branchs=bs.GetAllBranchs();
			foreach(Branch branch in branchs)
			{
				this.branch.Items.Add(branch.Branchtname);
				this.branchid.Items.Add(branch.Branchid);
			}
			if(Versions.ProgramVersion.Branchs==0)
			{
				this.branch.Visible=false;
				this.branch_l.Visible=false;
				this.branch.SelectedIndex=0;
			}
			else
				this.branchid.Text=Stationdata.BranchID.ToString();
			///////
			databind();
			getdeparts();
			WindowState=FormWindowState.Maximized ;
		}

		/// <summary>
		/// Names and ids go into two combo boxes in the same order, which lets the
		/// SelectedIndexChanged handlers link them by index alone.
		/// </summary>
		private void getdeparts()
		{
			departs deps=new departs();
			Department[] dps=deps.GetAllDeparts();
			this.sdepart.Items.Clear();
			this.sdepartid.Items.Clear();
			foreach(Department dp in dps)
			{
				this.sdepart.Items.Add(dp.departname);
				this.sdepartid.Items.Add(dp.departid);
			}
		}

		/// <summary>
		/// The grid is cleared first, so row i matches itms[i]. Column 0 holds the hidden item
		/// code, column 1 the name and column 2 the hidden compound id.
		/// </summary>
		private void databind()
		{
			compoundsGV.Rows.Clear();
			items its = new items();
			item[] itms=its.GetCompoundItems(false , true);

			for(int i=0;i<itms.Length;i++)
			{
				compoundsGV.Rows.Add();
				compoundsGV.Rows[i].Cells[0].Value=itms[i].itemcode;
				compoundsGV.Rows[i].Cells[1].Value=itms[i].itemname;
				compoundsGV.Rows[i].Cells[2].Value=itms[i].compoundid;
			}


		}

		/// <summary>
		/// Wired to CellClick, CellContentClick and CellEnter, so moving the current cell with the
		/// keyboard also reloads the recipe. RowIndex -1 is the header row.
		/// </summary>
		private void compoundsGV_CellClick(object sender, DataGridViewCellEventArgs e)
		{

			if(e.RowIndex==-1)
				return;
			int aa=0;
			// The catch covers a null cell value. A failed parse leaves aa at 0, and the method
			// then returns without changing the selection.
			try
			{
				int.TryParse(compoundsGV.Rows[e.RowIndex].Cells[0].Value.ToString() , out aa);
			}
			catch{}
			if(aa==0)
				return;
			
			itemcode=aa;
			com_name.Text=compoundsGV.Rows[e.RowIndex].Cells[1].Value.ToString();
			////////
			items its = new items();
			// The recipe id is looked up by item code rather than read from the hidden column 2.
			compound_id=its.GetCompoundcode_by_ItemCode(aa);
			bindcompontents(false);
		}

		/// <summary>
		/// Accepts digits, backspace (char 8) and a single dot. For example, typing "." into "12.5"
		/// is rejected because the text already contains a dot. Every other key is swallowed.
		/// </summary>
		private void Numbers_KeyPress(object sender, KeyPressEventArgs e)
		{ 
			if(e.KeyChar.ToString()==".")
			{ 
				string st= ((TextBox)sender).Text.ToString(); 
				for(int i=0;i<st.Length;i++) 
					if(st[i].ToString()==".") 
					{ 
					e.Handled=true; 
					break; 
				} 
			}
			else if(char.IsDigit(e.KeyChar) || e.KeyChar==8)
			{
				e.Handled=false;
			}
			else
			{
				e.Handled=true;
			}
		}

		/// <summary>
		/// Selection mode is the opposite of Editmode. Choosing and calculating are enabled, panel2
		/// is shown and panel3 is hidden, and each call asks industry for a new process number.
		/// </summary>
		private void Gnomode()
		{
			compoundsGV.Enabled=true;
			search_compounds.Enabled=true;
			sdepart.Enabled=true;
			sgroup.Enabled=true;
			calc_panel.Enabled=true;
			panel2.Visible=true;
			panel3.Visible=false;
			save_print.Enabled=false;
			button1.Enabled=false;
			//////////
			industry ids=new industry();
			billno_txt.Text=ids.NewProcessNo().ToString();
		}

		/// <summary>
		/// Used after a successful calculation. It freezes the compound choice and the inputs so
		/// the grid stays in step with the saved values, and it shows the save panel.
		/// </summary>
		private void Editmode()
		{
			compoundsGV.Enabled=false;
			search_compounds.Enabled=false;
			sdepart.Enabled=false;
			sgroup.Enabled=false;
			calc_panel.Enabled=false;
			panel2.Visible=false;
			panel3.Visible=true;
			save_print.Enabled=true;
			button1.Enabled=true;
		}

		/// <summary>
		/// Centres panel1 horizontally. Invalidate repaints the gradient, which depends on
		/// ClientSize.
		/// </summary>
		private void componentsdata_Resize(object sender, System.EventArgs e)
		{
			panel1.Left=(this.Width-panel1.Width)/2;
			this.Invalidate();
		}

		/// <summary>
		/// This handler and the next keep the hidden unit id in step with the unit name. Setting an
		/// index that is already selected raises no further event, so the pair does not loop.
		/// </summary>
		private void runitid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			runitname.SelectedIndex=runitid.SelectedIndex;
		}

		private void runitname_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			runitid.SelectedIndex=runitname.SelectedIndex;	
		}

		private void componentsdata_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				float angle=(float)0;
				float step=(float)0;
				// The red endpoints are replaced by InterpolationColors. The gradient runs from
				// the bottom of the client area (position 0) to the top (position 1).
				System.Drawing.Drawing2D.LinearGradientBrush bshBackground=new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0,this.ClientSize.Height),new System.Drawing.Point(0,0),System.Drawing.Color.Red,System.Drawing.Color.Red);
				//  Colors in exact order

				System.Drawing.Drawing2D.ColorBlend blend=new System.Drawing.Drawing2D.ColorBlend();
				blend.Colors=new System.Drawing.Color[] {Sale_Stock.color1_stocks,Sale_Stock.color2_stocks, Sale_Stock.color3_stocks};
				//  Blend's positions determine at which relative 
				//  gradient position the color is located
				blend.Positions=new float[] {0.0F,angle,1.0F};
				//  Set brush's color mask
				bshBackground.InterpolationColors=blend;
				e.Graphics.FillRectangle(bshBackground,this.ClientRectangle);
				bshBackground.Dispose();
				angle+=step;
				if(angle>1.0F || angle<0.0F)
					step=-step;
				
			}
			catch{}
		}

		/// <summary>
		/// Reacts only while the box has focus, so programmatic text changes do not start a search.
		/// The rows are filled in the same layout as databind.
		/// </summary>
		private void search_items_TextChanged(object sender, System.EventArgs e)
		{
			if(!search_compounds.Focused)
				return;
			////////////
			compoundsGV.Rows.Clear();
			items its = new items();
			item[] itms=its.SearchCompoundItems(false , true , search_compounds.Text.ToString());

			for(int i=0;i<itms.Length;i++)
			{
				compoundsGV.Rows.Add();
				compoundsGV.Rows[i].Cells[0].Value=itms[i].itemcode;
				compoundsGV.Rows[i].Cells[1].Value=itms[i].itemname;
				compoundsGV.Rows[i].Cells[2].Value=itms[i].compoundid;
			}
		}

		private void sdepart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			sdepartid.SelectedIndex=sdepart.SelectedIndex;		
		}

		/// <summary>
		/// Index -1 occurs when the list is cleared. Otherwise the department id is parsed from the
		/// selected item and its groups are loaded.
		/// </summary>
		private void sdepartid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(sdepartid.SelectedIndex==-1)
			{
				return;
			}
			getsgroups(int.Parse(sdepartid.SelectedItem.ToString()));			
		}
		
		/// <summary>
		/// With exactly one group, that group is selected, which through
		/// sgroup_SelectedIndexChanged and sgroupid_SelectedIndexChanged loads its compounds at
		/// once. With zero or several groups, the drop-down opens so the user can choose.
		/// </summary>
		private void getsgroups (int depart)
		{
			sgroup.Items.Clear();
			sgroupid.Items.Clear();
			groups grps=new groups();
			group[] grp=grps.GetDepartAllGroups(depart);
			foreach(group g in grp)
			{
				sgroup.Items.Add(g.groupname);
				sgroupid.Items.Add(g.groupcode);
			}
			if(sgroup.Items.Count==1)
			{
				sgroup.SelectedIndex=0;
			}
			else
			{
				sgroup.DroppedDown=true;
			}

		}

		private void sgroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			sgroupid.SelectedIndex=sgroup.SelectedIndex;
		}

		/// <summary>
		/// After the index change, sgroupid.Text equals the selected group code, and that code
		/// filters the compound list.
		/// </summary>
		private void sgroupid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(sgroupid.SelectedIndex==-1)
				return;
			compoundsGV.Rows.Clear();
			items its = new items();
			item[] itms=its.getGroupCompoundItems(false , true , int.Parse(sgroupid.Text.ToString()));

			for(int i=0;i<itms.Length;i++)
			{
				compoundsGV.Rows.Add();
				compoundsGV.Rows[i].Cells[0].Value=itms[i].itemcode;
				compoundsGV.Rows[i].Cells[1].Value=itms[i].itemname;
				compoundsGV.Rows[i].Cells[2].Value=itms[i].compoundid;
			}
		}

		private void com_name_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The four handlers below link each stock name to its hidden stock id in both directions,
		/// just as the unit pair does.
		/// </summary>
		private void outstock_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			outstockid.SelectedIndex=outstock.SelectedIndex;
		}

		private void outstockid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			outstock.SelectedIndex=outstockid.SelectedIndex;
		}

		private void instock_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			instockid.SelectedIndex=instock.SelectedIndex;
		}

		private void instockid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			instock.SelectedIndex=instockid.SelectedIndex;
		}

		/// <summary>
		/// When calc is false, the method shows the stored recipe. It rebuilds the unit lists for
		/// the item's units type, shows the stored cost for the branch, and sets the recipe's
		/// default quantity and unit; setting runitid.Text selects the matching unit. When calc is
		/// true, industry scales the recipe to the entered quantity and unit and returns a per-line
		/// cost and a total. The grid column order (0 line id, 1 unit id, 2 name, 3 quantity, 4
		/// unit name, 5 cost, 6 item code) is what sum_bill reads.
		/// </summary>
		private void bindcompontents(bool calc)
		{
			industry inds=new industry();
			itemcompontent[] itemcompoents;
			compound compo=new compound() ;
			if(calc)
			{
				int _branchid=int.Parse(branchid.Text.ToString());
				int _unitcompoundid=int.Parse(runitid.Text.ToString());
				double _unitcompoundquantity=double.Parse(rq.Text.ToString());
				double _cost=0.00;
				itemcompoents=inds.GetCalced_Componund(_branchid ,
					compound_id ,
					_unitcompoundquantity , 
					_unitcompoundid ,
					out compo ,out _cost );
				costs.Text=_cost.ToString();
			}
			else
			{
				runitname.Items.Clear();
				runitid.Items.Clear();
				items its=new items();
				units unt=new units();
				foreach(unit ut in unt.getunits(its.GetItem(itemcode).unitstype))
				{
					runitid.Items.Add(ut.id);
					runitname.Items.Add(ut.unitname);
				}
				int _branchid=int.Parse(branchid.Text.ToString());
				itemcompoents=its.GetComponund(compound_id , out compo);
				costs.Text=its.GetcompoundCost(compound_id ,_branchid).ToString();
				rq.Text=compo.quantity.ToString();
				runitid.Text=compo.unitid.ToString();
			}
			compontentsGV.Rows.Clear();
			for(int i=0;i<itemcompoents.Length;i++)
			{
				compontentsGV.Rows.Add();
				compontentsGV.Rows[i].Cells[0].Value=itemcompoents[i].itemcompoundid;
				compontentsGV.Rows[i].Cells[1].Value=itemcompoents[i].unitid;
				compontentsGV.Rows[i].Cells[2].Value=itemcompoents[i].itemname;
				compontentsGV.Rows[i].Cells[3].Value=itemcompoents[i].quantity;
				compontentsGV.Rows[i].Cells[4].Value=itemcompoents[i].unitname;
				// The cost column is filled only by a calculation; the stored-recipe view leaves
				// it empty.
				if(calc)
					compontentsGV.Rows[i].Cells[5].Value=itemcompoents[i].cost;
				compontentsGV.Rows[i].Cells[6].Value=itemcompoents[i].itemcode;
			}


		}

		private void Calc_Click(object sender, System.EventArgs e)
		{
			    calc_amount_cost();
		}

		/// <summary>
		/// Checks run in a fixed order, and each failure shows a message and returns false. The ""
		/// and "." checks run before double.Parse because both would throw; the KeyPress filter
		/// limits other input to digits and one dot. For example, "0.0" parses to 0 and is
		/// rejected. Success recalculates the grid and enters Editmode.
		/// </summary>
		private bool	calc_amount_cost()
		{
			if(compound_id==0)
			{
				MessageBox.Show("يرجى اختيار مركب أولا");
				return false;
			}
			if(rq.Text=="" || rq.Text=="." || double.Parse(rq.Text.ToString())==0)
			{
				MessageBox.Show("ادخل الكمية المراد اناتجها");
				rq.ResetText();
				rq.Focus();
				return false;
			}
			if(runitname.SelectedIndex==-1)
			{
				MessageBox.Show("اختر وحدة الكمية المراد اناتجها");
				return false;
			}
			if(outstockid.SelectedIndex==-1)
			{
				MessageBox.Show("يرجى اختيار مخزن الـخـامـات");
				outstock.Focus();
				return false;
			}
			bindcompontents(true);
			Editmode();
			return true;

		}

		/// <summary>
		/// The calculation is repeated so the saved cost and the checked quantities come from the
		/// current inputs. The cost sent is read back from the costs label, which bindcompontents
		/// has just set.
		/// </summary>
		private void save_print_Click(object sender, System.EventArgs e)
		{
			if(!calc_amount_cost())
				return;
			if(compontentsGV.RowCount==0)
			{
				MessageBox.Show("لا توجد اصناف ضمن مكونات تركبية هذا المنتج\nلا يمكن تنفيذ عملية التصنيع");
				return;
			}
			if(instockid.SelectedIndex==-1)
			{
				MessageBox.Show("يرجى اختيار مخزن الانـتـاج");
				instock.Focus();
				return;
			}
			if(!checkstock())
				return;

			int _unitcompoundid=int.Parse(runitid.Text.ToString());
			double _unitcompoundquantity=double.Parse(rq.Text.ToString());
			double _cost=double.Parse(costs.Text.ToString());
			int _instockid=int.Parse(instockid.Text.ToString());
			int _outstockid=int.Parse(outstockid.Text.ToString());
			// Saving process
			Industry_Process process=new Industry_Process();
			process.edate=bill_date.Value;
			process.notes=notes.Text.ToString();
			///////////

			this.Cursor=Cursors.WaitCursor;
			industry indma=new industry();
			indma.Send_Industry_Process(
				process ,
				itemcode ,
				compound_id ,
				_unitcompoundquantity ,
				_unitcompoundid ,
				_cost ,
				_instockid ,
				_outstockid
				);
			// Gnomode runs before clear, so the next process number is fetched only after this one
			// has been sent.
			Gnomode();
			this.Cursor=Cursors.Default;
			clear();
		}

		/// <summary>
		/// Returns true at once when the setting allows negative stock. Otherwise each merged
		/// component must have a balance in the raw-materials stock at least equal to its required
		/// base quantity, looked up under the expiry code for an empty expiry date.
		/// </summary>
		private bool checkstock()
		{
			if(	GeneralSetting.Settings.MinceStockALlowed)
				return true;
			/////////////////////
			
			SaleBill_Item[] arrbill=sum_bill();
			items _items=new items();
			foreach(SaleBill_Item sb in arrbill)
			{
				int _expirecodeid=_items.GetExpireCode(sb.compoundid , sb.expiredate);
				double _balance=_items.GetItem_Stock_Expires_onestock(sb.compoundid , sb.stockid , _expirecodeid);
				if(_balance < sb.quantity)
				{
					MessageBox.Show("إن رصيد الصنف الحالى لا يسمح باستهلاك تلك الكمية من الصنف \n"+ sb.item + 
						"\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
					return false;
				}
			}
			///////////////
			return true;


		}

		/// <summary>
		/// Merges the component rows by item code (column 6) into one line each, in base units.
		/// Each row's quantity is multiplied by GetUnitQ of its unit id. For example, two rows for
		/// the same item with unit factors 12 and 1 and quantities 2 and 5 give 12*2 + 1*5 = 29.
		/// Every line gets the same outgoing stock id, so the stock comparison always matches.
		/// </summary>
		private SaleBill_Item [] sum_bill()
		{

			int rows=compontentsGV.RowCount;
			SaleBill_Item [] its=new SaleBill_Item [0];
			int stockid=int.Parse(outstockid.Text);
			units un=new units();

			for(int j=0;j<rows;j++)
			{
				int arr=its.Length;
				bool newitem=true;
				for(int i=0;i<arr;i++)
				{
					if(its[i].compoundid==int.Parse(compontentsGV.Rows[j].Cells[6].Value.ToString()))
					{
						if(its[i].stockid.ToString()==stockid.ToString())
						{
							its[i].quantity = its[i].quantity + 
								(un.GetUnitQ(int.Parse(compontentsGV.Rows[j].Cells[1].Value.ToString())) 
								* double.Parse(compontentsGV.Rows[j].Cells[3].Value.ToString()));
							newitem=false;
						}
					}
				}
				if(newitem)
				{
					// The array grows by one element for each item code not seen before.
					System.Array.Resize(ref its , arr+1);
					its[arr].compoundid=int.Parse(compontentsGV.Rows[j].Cells[6].Value.ToString());
					its[arr].item=compontentsGV.Rows[j].Cells[2].Value.ToString();
					its[arr].unitid=int.Parse(compontentsGV.Rows[j].Cells[1].Value.ToString());
					its[arr].quantity=un.GetUnitQ(int.Parse(compontentsGV.Rows[j].Cells[1].Value.ToString())) 
						* double.Parse(compontentsGV.Rows[j].Cells[3].Value.ToString());
					its[arr].stockid=stockid;
					its[arr].expiredate="";
				}
			}

			return its;
		}

		/// <summary>
		/// Setting the stock indexes to -1 also clears the hidden id lists through their handlers.
		/// The unit lists are emptied, so a new calculation requires choosing a compound again.
		/// </summary>
		private void clear()
		{
			runitname.Items.Clear();
			runitid.Items.Clear();
			com_name.ResetText();
			costs.ResetText();
			rq.ResetText();
			instock.SelectedIndex=-1;
			outstock.SelectedIndex=-1;
			notes.ResetText();
			compontentsGV.Rows.Clear();
		}

		/// <summary>
		/// Cancel returns to selection mode and keeps the entered values. Like every Gnomode call,
		/// it fetches a new process number.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Gnomode();
		}

		private void branch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			branchid.SelectedIndex=branch.SelectedIndex;
		}

		/// <summary>
		/// Both stock lists are cleared first, so a deselected branch leaves no stocks to choose.
		/// Raw-material and production stocks come from the same branch list in the same order. For
		/// the station's own branch, the default stock is preselected as the raw-materials stock.
		/// </summary>
		private void branchid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			branch.SelectedIndex=branchid.SelectedIndex;
			outstock.Items.Clear();
			outstockid.Items.Clear();
			instock.Items.Clear();
			instockid.Items.Clear();
			if(branchid.SelectedIndex==-1)
				return;
			int _branchid=int.Parse(this.branchid.Text);
			////////
			stocks stks=new stocks();
			stock[] stcs=stks.GetBranchStocks(_branchid);
			foreach(stock stc in stcs)
			{
				this.outstock.Items.Add(stc.stockname);
				this.outstockid.Items.Add(stc.stockid);
				this.instock.Items.Add(stc.stockname);
				this.instockid.Items.Add(stc.stockid);
			}
			if(_branchid==Stationdata.BranchID)
				this.outstockid.Text=Stationdata.DStokID.ToString();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.compoundsGV = new System.Windows.Forms.DataGridView();
			this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.compoundid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.compontentsGV = new System.Windows.Forms.DataGridView();
			this.itemcompoundid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemunitcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.costcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label4 = new System.Windows.Forms.Label();
			this.runitid = new System.Windows.Forms.ComboBox();
			this.runitname = new System.Windows.Forms.ComboBox();
			this.rq = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.title = new System.Windows.Forms.Label();
			this.com_name = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.costs = new System.Windows.Forms.Label();
			this.search_compounds = new System.Windows.Forms.TextBox();
			this.selecting = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.sgroupid = new System.Windows.Forms.ComboBox();
			this.sgroup = new System.Windows.Forms.ComboBox();
			this.sdepartid = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.sdepart = new System.Windows.Forms.ComboBox();
			this.calc_btn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.save_print = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.instock = new System.Windows.Forms.ComboBox();
			this.stock_label = new System.Windows.Forms.Label();
			this.outstock = new System.Windows.Forms.ComboBox();
			this.instockid = new System.Windows.Forms.ComboBox();
			this.outstockid = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.billno_txt = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.bill_date = new System.Windows.Forms.DateTimePicker();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.notes = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.calc_panel = new System.Windows.Forms.Panel();
			this.branchid = new System.Windows.Forms.ComboBox();
			this.branch_l = new System.Windows.Forms.Label();
			this.branch = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.compoundsGV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.compontentsGV)).BeginInit();
			this.selecting.SuspendLayout();
			this.panel1.SuspendLayout();
			this.calc_panel.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// compoundsGV
			// 
			this.compoundsGV.AllowUserToAddRows = false;
			this.compoundsGV.AllowUserToDeleteRows = false;
			this.compoundsGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.compoundsGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.compoundsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.compoundsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.compoundid});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.compoundsGV.DefaultCellStyle = dataGridViewCellStyle8;
			this.compoundsGV.Location = new System.Drawing.Point(4, 65);
			this.compoundsGV.Name = "compoundsGV";
			this.compoundsGV.ReadOnly = true;
			this.compoundsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.compoundsGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.compoundsGV.RowHeadersWidth = 5;
			this.compoundsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.compoundsGV.Size = new System.Drawing.Size(269, 400);
			this.compoundsGV.TabIndex = 50;
			this.compoundsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.compoundsGV_CellClick);
			this.compoundsGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.compoundsGV_CellClick);
			this.compoundsGV.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.compoundsGV_CellClick);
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
			this.groupname.HeaderText = "اسم الصنف المُركب";
			this.groupname.MinimumWidth = 80;
			this.groupname.Name = "groupname";
			this.groupname.ReadOnly = true;
			this.groupname.Width = 200;
			// 
			// compoundid
			// 
			this.compoundid.HeaderText = "compoundid";
			this.compoundid.Name = "compoundid";
			this.compoundid.ReadOnly = true;
			this.compoundid.Visible = false;
			// 
			// compontentsGV
			// 
			this.compontentsGV.AllowUserToAddRows = false;
			this.compontentsGV.AllowUserToDeleteRows = false;
			this.compontentsGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.compontentsGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.compontentsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.compontentsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcompoundid,
            this.itemunitcode,
            this.dataGridViewTextBoxColumn2,
            this.quantity,
            this.unit,
            this.costcol,
            this.code});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.compontentsGV.DefaultCellStyle = dataGridViewCellStyle5;
			this.compontentsGV.Location = new System.Drawing.Point(13, 107);
			this.compontentsGV.Name = "compontentsGV";
			this.compontentsGV.ReadOnly = true;
			this.compontentsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.compontentsGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.compontentsGV.RowHeadersWidth = 5;
			this.compontentsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.compontentsGV.Size = new System.Drawing.Size(471, 398);
			this.compontentsGV.TabIndex = 6;
			// 
			// itemcompoundid
			// 
			this.itemcompoundid.HeaderText = "itemcompoundid";
			this.itemcompoundid.MinimumWidth = 20;
			this.itemcompoundid.Name = "itemcompoundid";
			this.itemcompoundid.ReadOnly = true;
			this.itemcompoundid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.itemcompoundid.Visible = false;
			this.itemcompoundid.Width = 55;
			// 
			// itemunitcode
			// 
			this.itemunitcode.HeaderText = "itemunitcode";
			this.itemunitcode.Name = "itemunitcode";
			this.itemunitcode.ReadOnly = true;
			this.itemunitcode.Visible = false;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "اسم الصنف";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 185;
			// 
			// quantity
			// 
			this.quantity.HeaderText = "الكمية";
			this.quantity.Name = "quantity";
			this.quantity.ReadOnly = true;
			this.quantity.Width = 80;
			// 
			// unit
			// 
			this.unit.HeaderText = "الوحدة";
			this.unit.Name = "unit";
			this.unit.ReadOnly = true;
			this.unit.Width = 90;
			// 
			// costcol
			// 
			this.costcol.DataPropertyName = "cost";
			this.costcol.HeaderText = "تكلفة";
			this.costcol.Name = "costcol";
			this.costcol.ReadOnly = true;
			this.costcol.Width = 80;
			// 
			// code
			// 
			this.code.HeaderText = "code";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			this.code.Visible = false;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(213, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 53;
			this.label4.Text = "الوحدة";
			// 
			// runitid
			// 
			this.runitid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.runitid.FormattingEnabled = true;
			this.runitid.Location = new System.Drawing.Point(72, 40);
			this.runitid.Name = "runitid";
			this.runitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.runitid.Size = new System.Drawing.Size(20, 21);
			this.runitid.TabIndex = 52;
			this.runitid.Visible = false;
			this.runitid.SelectedIndexChanged += new System.EventHandler(this.runitid_SelectedIndexChanged);
			// 
			// runitname
			// 
			this.runitname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.runitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.runitname.FormattingEnabled = true;
			this.runitname.Location = new System.Drawing.Point(34, 43);
			this.runitname.Name = "runitname";
			this.runitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.runitname.Size = new System.Drawing.Size(171, 21);
			this.runitname.TabIndex = 51;
			this.runitname.SelectedIndexChanged += new System.EventHandler(this.runitname_SelectedIndexChanged);
			// 
			// rq
			// 
			this.rq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rq.Location = new System.Drawing.Point(34, 5);
			this.rq.Name = "rq";
			this.rq.Size = new System.Drawing.Size(171, 20);
			this.rq.TabIndex = 49;
			this.rq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.rq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(215, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 13);
			this.label3.TabIndex = 50;
			this.label3.Text = "الكمية المراد انتاجها";
			// 
			// title
			// 
			this.title.AutoSize = true;
			this.title.BackColor = System.Drawing.Color.Transparent;
			this.title.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
			this.title.ForeColor = System.Drawing.Color.Black;
			this.title.Location = new System.Drawing.Point(434, 13);
			this.title.Name = "title";
			this.title.Size = new System.Drawing.Size(230, 37);
			this.title.TabIndex = 53;
			this.title.Text = "انــتــاج و تـصـنــيـع ";
			this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// com_name
			// 
			this.com_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.com_name.BackColor = System.Drawing.Color.Transparent;
			this.com_name.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.com_name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.com_name.Location = new System.Drawing.Point(505, 87);
			this.com_name.Name = "com_name";
			this.com_name.Size = new System.Drawing.Size(274, 37);
			this.com_name.TabIndex = 47;
			this.com_name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.com_name.Click += new System.EventHandler(this.com_name_Click);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(667, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(135, 17);
			this.label2.TabIndex = 54;
			this.label2.Text = "اسم الصنف المُركب";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label6.Location = new System.Drawing.Point(211, 2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 13);
			this.label6.TabIndex = 55;
			this.label6.Text = "تكلفة التركبية";
			// 
			// costs
			// 
			this.costs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.costs.AutoSize = true;
			this.costs.BackColor = System.Drawing.Color.Transparent;
			this.costs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.costs.Location = new System.Drawing.Point(139, 2);
			this.costs.Name = "costs";
			this.costs.Size = new System.Drawing.Size(13, 13);
			this.costs.TabIndex = 54;
			this.costs.Text = "0";
			// 
			// search_compounds
			// 
			this.search_compounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.search_compounds.Location = new System.Drawing.Point(5, 471);
			this.search_compounds.Name = "search_compounds";
			this.search_compounds.Size = new System.Drawing.Size(268, 20);
			this.search_compounds.TabIndex = 56;
			this.search_compounds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.search_compounds.TextChanged += new System.EventHandler(this.search_items_TextChanged);
			// 
			// selecting
			// 
			this.selecting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.selecting.BackColor = System.Drawing.Color.Transparent;
			this.selecting.Controls.Add(this.label5);
			this.selecting.Controls.Add(this.sgroupid);
			this.selecting.Controls.Add(this.sgroup);
			this.selecting.Controls.Add(this.sdepartid);
			this.selecting.Controls.Add(this.label7);
			this.selecting.Controls.Add(this.sdepart);
			this.selecting.Location = new System.Drawing.Point(5, 7);
			this.selecting.Name = "selecting";
			this.selecting.Size = new System.Drawing.Size(260, 52);
			this.selecting.TabIndex = 57;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(205, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(39, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "القسم";
			// 
			// sgroupid
			// 
			this.sgroupid.FormattingEnabled = true;
			this.sgroupid.Location = new System.Drawing.Point(125, 30);
			this.sgroupid.Name = "sgroupid";
			this.sgroupid.Size = new System.Drawing.Size(10, 21);
			this.sgroupid.TabIndex = 20;
			this.sgroupid.Visible = false;
			this.sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
			// 
			// sgroup
			// 
			this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sgroup.FormattingEnabled = true;
			this.sgroup.Location = new System.Drawing.Point(3, 29);
			this.sgroup.Name = "sgroup";
			this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sgroup.Size = new System.Drawing.Size(195, 21);
			this.sgroup.TabIndex = 1;
			this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
			// 
			// sdepartid
			// 
			this.sdepartid.FormattingEnabled = true;
			this.sdepartid.Location = new System.Drawing.Point(168, 2);
			this.sdepartid.Name = "sdepartid";
			this.sdepartid.Size = new System.Drawing.Size(10, 21);
			this.sdepartid.TabIndex = 23;
			this.sdepartid.Visible = false;
			this.sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.Location = new System.Drawing.Point(204, 33);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 21;
			this.label7.Text = "المجموعة";
			// 
			// sdepart
			// 
			this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sdepart.FormattingEnabled = true;
			this.sdepart.Location = new System.Drawing.Point(3, 2);
			this.sdepart.Name = "sdepart";
			this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sdepart.Size = new System.Drawing.Size(196, 21);
			this.sdepart.TabIndex = 0;
			this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
			// 
			// calc_btn
			// 
			this.calc_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.calc_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.calc_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.calc_btn.Location = new System.Drawing.Point(34, 146);
			this.calc_btn.Name = "calc_btn";
			this.calc_btn.Size = new System.Drawing.Size(199, 29);
			this.calc_btn.TabIndex = 58;
			this.calc_btn.Text = "حساب التكلفة والمكونات";
			this.calc_btn.UseVisualStyleBackColor = true;
			this.calc_btn.Click += new System.EventHandler(this.Calc_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(278, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(206, 13);
			this.label1.TabIndex = 59;
			this.label1.Text = "مكونات التركيبة التى يجب استخدامها للانتاج";
			// 
			// save_print
			// 
			this.save_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.save_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.save_print.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.save_print.Location = new System.Drawing.Point(177, 134);
			this.save_print.Name = "save_print";
			this.save_print.Size = new System.Drawing.Size(133, 32);
			this.save_print.TabIndex = 60;
			this.save_print.Text = "حفظ محضر الانتاج";
			this.save_print.UseVisualStyleBackColor = true;
			this.save_print.Click += new System.EventHandler(this.save_print_Click);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label8.Location = new System.Drawing.Point(218, 29);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 13);
			this.label8.TabIndex = 76;
			this.label8.Text = "مخزن الانتاج";
			// 
			// instock
			// 
			this.instock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.instock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.instock.FormattingEnabled = true;
			this.instock.Location = new System.Drawing.Point(51, 29);
			this.instock.Name = "instock";
			this.instock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.instock.Size = new System.Drawing.Size(152, 21);
			this.instock.TabIndex = 74;
			this.instock.SelectedIndexChanged += new System.EventHandler(this.instock_SelectedIndexChanged);
			// 
			// stock_label
			// 
			this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.stock_label.AutoSize = true;
			this.stock_label.BackColor = System.Drawing.Color.Transparent;
			this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.stock_label.Location = new System.Drawing.Point(213, 110);
			this.stock_label.Name = "stock_label";
			this.stock_label.Size = new System.Drawing.Size(69, 13);
			this.stock_label.TabIndex = 73;
			this.stock_label.Text = "مخزن الخامات";

			// 
			// outstock
			// 
			this.outstock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.outstock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.outstock.FormattingEnabled = true;
			this.outstock.Location = new System.Drawing.Point(34, 110);
			this.outstock.Name = "outstock";
			this.outstock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.outstock.Size = new System.Drawing.Size(173, 21);
			this.outstock.TabIndex = 72;
			this.outstock.SelectedIndexChanged += new System.EventHandler(this.outstock_SelectedIndexChanged);
			// 
			// instockid
			// 
			this.instockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.instockid.FormattingEnabled = true;
			this.instockid.Location = new System.Drawing.Point(102, 29);
			this.instockid.Name = "instockid";
			this.instockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.instockid.Size = new System.Drawing.Size(10, 21);
			this.instockid.TabIndex = 71;
			this.instockid.Visible = false;
			this.instockid.SelectedIndexChanged += new System.EventHandler(this.instockid_SelectedIndexChanged);
			// 
			// outstockid
			// 
			this.outstockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.outstockid.FormattingEnabled = true;
			this.outstockid.Location = new System.Drawing.Point(96, 110);
			this.outstockid.Name = "outstockid";
			this.outstockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.outstockid.Size = new System.Drawing.Size(10, 21);
			this.outstockid.TabIndex = 75;
			this.outstockid.Visible = false;
			this.outstockid.SelectedIndexChanged += new System.EventHandler(this.outstockid_SelectedIndexChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label16.Location = new System.Drawing.Point(221, 20);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(49, 13);
			this.label16.TabIndex = 92;
			this.label16.Text = "مسلسل";
			// 
			// billno_txt
			// 
			this.billno_txt.Location = new System.Drawing.Point(13, 15);
			this.billno_txt.Name = "billno_txt";
			this.billno_txt.ReadOnly = true;
			this.billno_txt.Size = new System.Drawing.Size(196, 20);
			this.billno_txt.TabIndex = 91;
			this.billno_txt.TabStop = false;
			this.billno_txt.Text = "Auto...";
			this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label14.Location = new System.Drawing.Point(221, 47);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(31, 13);
			this.label14.TabIndex = 90;
			this.label14.Text = "تاريخ ";
			// 
			// bill_date
			// 
			this.bill_date.Location = new System.Drawing.Point(13, 41);
			this.bill_date.Name = "bill_date";
			this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.bill_date.RightToLeftLayout = true;
			this.bill_date.Size = new System.Drawing.Size(196, 20);
			this.bill_date.TabIndex = 89;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.title);
			this.panel1.Controls.Add(this.calc_panel);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.billno_txt);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.bill_date);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.com_name);
			this.panel1.Controls.Add(this.compontentsGV);
			this.panel1.Location = new System.Drawing.Point(34, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1092, 505);
			this.panel1.TabIndex = 93;
			// 
			// label17
			// 
			this.label17.Anchor =  ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label17.Location = new System.Drawing.Point(246, 58);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(48, 13);
			this.label17.TabIndex = 96;
			this.label17.Text = "ملاحظات";
			// 
			// notes
			// 
			this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.notes.Location = new System.Drawing.Point(5, 74);
			this.notes.MaxLength = 255;
			this.notes.Multiline = true;
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(305, 54);
			this.notes.TabIndex = 95;
			this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button1.Location = new System.Drawing.Point(20, 134);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(133, 32);
			this.button1.TabIndex = 94;
			this.button1.Text = "إلغاء";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// calc_panel
			// 
			this.calc_panel.Controls.Add(this.branchid);
			this.calc_panel.Controls.Add(this.branch_l);
			this.calc_panel.Controls.Add(this.branch);
			this.calc_panel.Controls.Add(this.stock_label);
			this.calc_panel.Controls.Add(this.outstockid);
			this.calc_panel.Controls.Add(this.label3);
			this.calc_panel.Controls.Add(this.rq);
			this.calc_panel.Controls.Add(this.runitid);
			this.calc_panel.Controls.Add(this.label4);
			this.calc_panel.Controls.Add(this.runitname);
			this.calc_panel.Controls.Add(this.calc_btn);
			this.calc_panel.Controls.Add(this.outstock);
			this.calc_panel.Location = new System.Drawing.Point(490, 127);
			this.calc_panel.Name = "calc_panel";
			this.calc_panel.Size = new System.Drawing.Size(312, 178);
			this.calc_panel.TabIndex = 93;
			// 
			// branchid
			// 
			this.branchid.FormattingEnabled = true;
			this.branchid.Location = new System.Drawing.Point(22, 79);
			this.branchid.Name = "branchid";
			this.branchid.Size = new System.Drawing.Size(10, 21);
			this.branchid.TabIndex = 124;
			this.branchid.Visible = false;
			this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
			// 
			// branch_l
			// 
			this.branch_l.AutoSize = true;
			this.branch_l.BackColor = System.Drawing.Color.Transparent;
			this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F);
			this.branch_l.Location = new System.Drawing.Point(220, 82);
			this.branch_l.Name = "branch_l";
			this.branch_l.Size = new System.Drawing.Size(49, 13);
			this.branch_l.TabIndex = 122;
			this.branch_l.Text = "الفــــــرع";
			// 
			// branch
			// 
			this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.branch.FormattingEnabled = true;
			this.branch.Location = new System.Drawing.Point(34, 79);
			this.branch.Name = "branch";
			this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.branch.Size = new System.Drawing.Size(171, 21);
			this.branch.TabIndex = 123;
			this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Controls.Add(this.selecting);
			this.panel2.Controls.Add(this.search_compounds);
			this.panel2.Controls.Add(this.compoundsGV);
			this.panel2.Location = new System.Drawing.Point(813, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(276, 497);
			this.panel2.TabIndex = 97;
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.Controls.Add(this.label17);
			this.panel3.Controls.Add(this.notes);
			this.panel3.Controls.Add(this.button1);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.instockid);
			this.panel3.Controls.Add(this.save_print);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.costs);
			this.panel3.Controls.Add(this.instock);
			this.panel3.Location = new System.Drawing.Point(492, 310);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(321, 185);
			this.panel3.TabIndex = 98;
			// 
			// IndustryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(1151, 529);
			this.Controls.Add(this.panel1);
			this.Name = "IndustryForm";
			this.Text = "انتاج وتصنيع";
			this.Load += new System.EventHandler(this.componentsdata_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.componentsdata_Paint);
			this.Resize += new System.EventHandler(this.componentsdata_Resize);
			((System.ComponentModel.ISupportInitialize)(this.compoundsGV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.compontentsGV)).EndInit();
			this.selecting.ResumeLayout(false);
			this.selecting.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.calc_panel.ResumeLayout(false);
			this.calc_panel.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
