/*
 * Shows each supplier's movement totals for a date range in a grid, and can also list suppliers
 * with no dealings or send the same totals to a report. Supplier names and ids sit in two parallel
 * combo boxes filled in the same order, and selecting in either sets the same index in the other,
 * so the hidden id box yields the chosen supplier's id. The show, inactive and print buttons each
 * put the dates in order, start at midnight and end at 23:59:59, and then call a supp_moves query.
 * The grid's button column opens a supplier details form for that row's id.
 */
using System.Reflection;using System.Runtime.InteropServices;using System;using System.Collections.Generic;using System.ComponentModel;using System.Drawing;using System.Data;using System.Windows.Forms;namespace Sales_Stocks{public class supps_moves:Form{private Panel mii;private Button showaccs;private DataGridView Purchasing_Qs_GV;private Label title;private ComboBox supp_id;private TextBox search_custs;private Label label11;private ComboBox supp_name;private CheckBox d_supp;private Label label3;private Label label4;private DateTimePicker end_date;private DateTimePicker strt_date;private  Label label1;private Button un_active_custs;
/// <summary>
/// srch must match the designer text of search_custs, because search_custs_Enter only clears the
/// box while it still shows this exact prompt.
/// </summary>
private Button print_moves;private  DataGridViewTextBoxColumn custid_col;private  DataGridViewTextBoxColumn suppname;private  DataGridViewTextBoxColumn stock_col;private  DataGridViewTextBoxColumn sales;private  DataGridViewTextBoxColumn paid;private  DataGridViewTextBoxColumn backedsaled;private  DataGridViewTextBoxColumn backedpay;private  DataGridViewTextBoxColumn subed;private  DataGridViewTextBoxColumn added;private  DataGridViewTextBoxColumn maxb;private  DataGridViewButtonColumn show_dd;private string srch=  "ابحث فى الموردين من هنا";private System.ComponentModel.IContainer components=null;public supps_moves() { InitializeComponent(); }//constructor
/// <summary>
/// One pass adds each supplier to both lists, so index i in supp_name and in supp_id refers to the
/// same supplier.
/// </summary>
private void items_statics_Load(object sender,EventArgs e)
{WindowState=FormWindowState.Maximized;suppliers supp=new suppliers();foreach(supplier el in supp.GetAllsuppliers()){supp_name.Items.Add(el.suppname);supp_id.Items.Add(el.suppid);}//end of foreach loop
// Checking then unchecking raises CheckStateChanged twice, so d_cust_CheckedChanged runs and the
// form starts with the supplier filter disabled and nothing selected.
d_supp.Checked=true;d_supp.Checked=false;}//end of items_statics_Load
/// <summary>
/// Centres the title and the filter panel, then repaints so the gradient covers the new size; for
/// example, a width of 1088 with a 1008-wide panel gives a Left of 40.
/// </summary>
private void items_statics_Resize(object sender,EventArgs e)
{title.Left=(Width-title.Width)/2;mii.Left=(Width-mii.Width)/2;Invalidate();}//end of items_statics_Resize
/// <summary>
/// Fills the client area with a bottom-to-top blend of the three report colours, and any drawing
/// exception is swallowed so painting cannot break the form.
/// </summary>
private void items_statics_Paint(object sender,PaintEventArgs e)
{try{float x=0.0F;float y=0.0F;System.Drawing.Drawing2D.LinearGradientBrush brush=new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0,ClientSize.Height),new Point(0,0),Color.Red,Color.Red);System.Drawing.Drawing2D.ColorBlend cb=new System.Drawing.Drawing2D.ColorBlend();cb.Colors=new Color[]{Sales_Stocks.Sale_Stock.color1_reports,Sales_Stocks.Sale_Stock.color2_reports,Sales_Stocks.Sale_Stock.color3_reports};cb.Positions=new float[]{0,x,1};brush.InterpolationColors=cb;e.Graphics.FillRectangle(brush,ClientRectangle);brush.Dispose();x=x+y;if(x>1 || x<0) y=-y;
}//end of try
catch{}}//end of items_statics_Paint
private void clos_Click(object sender,EventArgs e)
{Close();}//end of clos_Click
private void showaccs_Click(object sender,EventArgs e)
{
// A reversed range is swapped so the start is never after the end.
DateTime d1;if(strt_date.Value>end_date.Value){d1=end_date.Value;end_date.Value=strt_date.Value;strt_date.Value=d1.Date;}//end of if statement
// The end becomes the last second of its day, so 5 March 14:00 turns into 5 March 23:59:59 and
// that whole day is included. Single-supplier mode requires a selected name, and suppid stays 0
// when all suppliers are wanted or the id text does not parse.
strt_date.Value=strt_date.Value.Date;end_date.Value=end_date.Value.Date.AddDays(1).AddSeconds(-1);if(d_supp.CheckState==CheckState.Checked && supp_name.SelectedIndex==-1){supp_name.Focus();MessageBox.Show("يرجى تحديد مورد أولاً");}else{int suppid=0;if(d_supp.CheckState==CheckState.Checked) int.TryParse(supp_id.Text.ToString(),out suppid);//end of if statement
// The wait cursor covers the query, and the grid's columns pick fields from the first returned
// table by DataPropertyName.
supp_moves cmd=new supp_moves();Cursor=Cursors.WaitCursor;Purchasing_Qs_GV.DataSource=cmd.GetSuppsMoves(strt_date.Value.Date,end_date.Value,suppid,d_supp.Checked).Tables[0];Cursor=Cursors.Default;}}//end of showaccs_Click
/// <summary>
/// Clears the grey prompt only, so text the user has typed is kept when focus returns.
/// </summary>
private void search_custs_Enter(object sender,EventArgs e)
{if(search_custs.Text.ToString()==srch){search_custs.ForeColor=Color.Black;search_custs.ResetText();}//end of if
}//end of search_custs_Enter
/// <summary>
/// Only reacts while the box has focus. Both lists are cleared and refilled together to keep their
/// indexes paired.
/// </summary>
private void search_custs_TextChanged(object sender,EventArgs e)
{if(search_custs.Focused){supp_name.Items.Clear();supp_id.Items.Clear();suppliers supp=new suppliers();foreach(supplier el in supp.Searchsuppliers(search_custs.Text.ToString(),true)){supp_name.Items.Add(el.suppname);supp_id.Items.Add(el.suppid);}//end of foreach
// Clears any stale text left in the name box after its list is replaced.
supp_name.ResetText();}//end of if
}//end of search_custs_TextChanged
private void custname_SelectedIndexChanged(object sender,EventArgs e)
{supp_id.SelectedIndex=supp_name.SelectedIndex;}//end of custname_SelectedIndexChanged
private void custid_SelectedIndexChanged(object sender,EventArgs e)
{supp_name.SelectedIndex=supp_id.SelectedIndex;}//end of custid_SelectedIndexChanged
/// <summary>
/// Runs on CheckStateChanged. Unchecking sets the name index to -1, which through
/// custname_SelectedIndexChanged also clears the id selection.
/// </summary>
private void d_cust_CheckedChanged(object sender,EventArgs e)
{if(d_supp.CheckState==CheckState.Checked){search_custs.Enabled=true;supp_name.Enabled=true;supp_name.ResetText();
}//end of if
else{search_custs.Enabled=false;supp_name.Enabled=false;supp_name.SelectedIndex=-1;}//end of if
}//end of d_cust_CheckedChanged
/// <summary>
/// Header clicks arrive with row or column index -1 and are ignored.
/// </summary>
private void Purchasing_Qs_GV_CellClick(object sender,DataGridViewCellEventArgs e)
{if(e.RowIndex==-1 || e.ColumnIndex<0) return;//end of if
// Only the button column acts, reading the id from the hidden suppid column and opening the
// details form without blocking this one.
if(Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString()=="show_dd"){int suppid=0;int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(),out suppid);CustSupp_data supp_frm=new Sales_Stocks.CustSupp_data(suppid,true);supp_frm.Show();}//end of if
}//end of Purchasing_Qs_GV_CellClick
private void custs_bills_KeyDown(object sender,KeyEventArgs e)
{
}//end of custs_bills_KeyDown
/// <summary>
/// Drops the supplier filter, because this query covers every supplier with no movement in the
/// range.
/// </summary>
private void un_active_custs_Click(object sender,EventArgs e)
{d_supp.Checked=false;supp_moves cmd;
DateTime d1;if(strt_date.Value>end_date.Value){d1=end_date.Value;end_date.Value=strt_date.Value;strt_date.Value=d1.Date;}//end of if statement
// Uses the same date normalization as showaccs_Click, then fills the grid from GetOUT_SuppsMoves.
strt_date.Value=strt_date.Value.Date;end_date.Value=end_date.Value.Date.AddDays(1).AddSeconds(-1);cmd=new supp_moves();Purchasing_Qs_GV.DataSource=cmd.GetOUT_SuppsMoves(strt_date.Value.Date,end_date.Value).Tables[0];}//end of un_active_custs_Click
private void print_moves_Click(object sender,EventArgs e)
{
DateTime d1;if(strt_date.Value>end_date.Value){d1=end_date.Value;end_date.Value=strt_date.Value;strt_date.Value=d1;}//end of if statement
// Runs the same checks and parameters as showaccs_Click, but the result goes to PrintSuppsMoves
// instead of the grid.
strt_date.Value=strt_date.Value.Date;end_date.Value=end_date.Value.Date.AddDays(1).AddSeconds(-1);if(d_supp.CheckState==CheckState.Checked && supp_name.SelectedIndex==-1){supp_name.Focus();MessageBox.Show("يرجى تحديد مورد أولاً");}else{int suppid=0;if(d_supp.CheckState==CheckState.Checked) int.TryParse(supp_id.Text.ToString(),out suppid);//end of if statement
supp_moves cmd=new supp_moves();Cursor=Cursors.WaitCursor;cmd.PrintSuppsMoves(strt_date.Value.Date,end_date.Value,suppid,d_supp.Checked);Cursor=Cursors.Default;}}//end of print_moves_Click
private void d_supp_CheckedChanged(object sender,EventArgs e)
{}
protected override void Dispose(bool disposing)
{if(disposing && components!=null){components.Dispose();}base.Dispose(disposing);}//end of Dispose
/// <summary>
/// The id column is hidden, and d_supp's CheckStateChanged event is wired to d_cust_CheckedChanged,
/// which drives the enabling of the filter controls.
/// </summary>
private void InitializeComponent()
{mii=new Panel();label1=new Label();d_supp=new CheckBox();label3=new Label();supp_id=new ComboBox();label4=new Label();search_custs=new TextBox();end_date=new DateTimePicker();strt_date=new DateTimePicker();showaccs=new Button();label11=new Label();supp_name=new ComboBox();Purchasing_Qs_GV=new DataGridView();
custid_col=new DataGridViewTextBoxColumn();suppname=new DataGridViewTextBoxColumn();stock_col=new DataGridViewTextBoxColumn();sales=new DataGridViewTextBoxColumn();paid=new DataGridViewTextBoxColumn();backedsaled=new DataGridViewTextBoxColumn();backedpay=new DataGridViewTextBoxColumn();subed=new DataGridViewTextBoxColumn();added=new DataGridViewTextBoxColumn();maxb=new DataGridViewTextBoxColumn();show_dd=new DataGridViewButtonColumn();
title=new Label();un_active_custs=new Button();print_moves=new Button();mii.SuspendLayout();((ISupportInitialize)Purchasing_Qs_GV).BeginInit();SuspendLayout();
//mii
mii.Anchor=AnchorStyles.Top|AnchorStyles.Right;mii.BackColor=Color.Transparent;mii.BorderStyle=BorderStyle.Fixed3D;mii.Controls.Add(label1);mii.Controls.Add(d_supp);mii.Controls.Add(label3);mii.Controls.Add(supp_id);mii.Controls.Add(label4);mii.Controls.Add(search_custs);mii.Controls.Add(end_date);mii.Controls.Add(strt_date);mii.Controls.Add(showaccs);mii.Controls.Add(label11);mii.Controls.Add(supp_name);
mii.Location=new Point(37,68);mii.Name="mii";mii.Size=new Size(1008,31);mii.TabIndex=49;
//label1
label1.AutoSize=true;label1.BackColor=Color.Transparent;label1.Font=new Font("Tahoma",8F,FontStyle.Bold);label1.ImeMode=ImeMode.NoControl;label1.Location=new Point(440,10);label1.Name="label1";label1.Size=new Size(67,13);label1.TabIndex=126;label1.Text="فـى الـفـترة";
//d_supp
d_supp.AutoSize=true;d_supp.Font=new Font("Tahoma",8F,FontStyle.Bold);d_supp.Location=new Point(944,4);d_supp.Name="d_supp";d_supp.RightToLeft=RightToLeft.Yes;d_supp.Size=new Size(50,17);d_supp.TabIndex=122;d_supp.Text="مورد";d_supp.UseVisualStyleBackColor=true;d_supp.CheckedChanged+=new EventHandler(d_supp_CheckedChanged);d_supp.CheckStateChanged+=new EventHandler(d_cust_CheckedChanged);
//label3
label3.AutoSize=true;label3.BackColor=Color.Transparent;label3.Font=new Font("Tahoma",8F,FontStyle.Bold);label3.ImeMode=ImeMode.NoControl;label3.Location=new Point(214,7);label3.Name="label3";label3.Size=new Size(33,13);label3.TabIndex=124;label3.Text="إلــى";
//supp_id
supp_id.FormattingEnabled=true;supp_id.Location=new Point(526,1);supp_id.Name="supp_id";supp_id.Size=new Size(10,21);supp_id.TabIndex=100;supp_id.Visible=false;supp_id.SelectedIndexChanged+=new EventHandler(custid_SelectedIndexChanged);
//label4
label4.AutoSize=true;label4.BackColor=Color.Transparent;label4.Font=new Font("Tahoma",8F,FontStyle.Bold);label4.ImeMode=ImeMode.NoControl;label4.Location=new Point(402,7);label4.Name="label4";label4.Size=new Size(32,13);label4.TabIndex=123;label4.Text="مـــن";
//search_custs
search_custs.ForeColor=Color.Gray;search_custs.Location=new Point(776,3);search_custs.Name="search_custs";search_custs.Size=new Size(162,20);search_custs.TabIndex=99;search_custs.Text="ابحث فى الموردين من هنا";search_custs.TextAlign=HorizontalAlignment.Center;search_custs.TextChanged+=new EventHandler(search_custs_TextChanged);search_custs.Enter+=new EventHandler(search_custs_Enter);
//end_date
end_date.Location=new Point(62,4);end_date.Name="end_date";end_date.RightToLeft=RightToLeft.Yes;end_date.RightToLeftLayout=true;end_date.Size=new Size(150,20);end_date.TabIndex=122;
//strt_date
strt_date.Location=new Point(250,4);strt_date.Name="strt_date";strt_date.RightToLeft=RightToLeft.Yes;strt_date.RightToLeftLayout=true;strt_date.Size=new Size(150,20);strt_date.TabIndex=121;
//showaccs
showaccs.Font=new Font("Tahoma",9F,FontStyle.Bold);showaccs.ImeMode=ImeMode.NoControl;showaccs.Location=new Point(3,1);showaccs.Name="showaccs";showaccs.Size=new Size(53,25);showaccs.TabIndex=121;showaccs.Text="<<<";showaccs.UseVisualStyleBackColor=true;showaccs.Click+=new EventHandler(showaccs_Click);
//label11
label11.AutoSize=true;label11.BackColor=Color.Transparent;label11.Font=new Font("Tahoma",8F,FontStyle.Bold);label11.ImeMode=ImeMode.NoControl;label11.Location=new Point(725,6);label11.Name="label11";label11.Size=new Size(45,13);label11.TabIndex=101;label11.Text="الـمـورد";
//supp_name
supp_name.AutoCompleteMode=AutoCompleteMode.SuggestAppend;supp_name.AutoCompleteSource=AutoCompleteSource.ListItems;supp_name.FormattingEnabled=true;supp_name.Location=new Point(526,2);supp_name.Name="supp_name";supp_name.RightToLeft=RightToLeft.Yes;supp_name.Size=new Size(196,21);supp_name.TabIndex=0;supp_name.SelectedIndexChanged+=new EventHandler(custname_SelectedIndexChanged);
//Purchasing_Qs_GV
Purchasing_Qs_GV.AllowUserToAddRows=false;Purchasing_Qs_GV.AllowUserToDeleteRows=false;Purchasing_Qs_GV.Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;Purchasing_Qs_GV.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
Purchasing_Qs_GV.Columns.AddRange(new DataGridViewColumn[]{custid_col,suppname,stock_col,sales,paid,backedsaled,backedpay,subed,added,maxb,show_dd});
Purchasing_Qs_GV.Location=new Point(37,105);Purchasing_Qs_GV.Name="Purchasing_Qs_GV";Purchasing_Qs_GV.ReadOnly=true;Purchasing_Qs_GV.RightToLeft=RightToLeft.Yes;Purchasing_Qs_GV.RowHeadersWidth=5;Purchasing_Qs_GV.SelectionMode=DataGridViewSelectionMode.FullRowSelect;Purchasing_Qs_GV.Size=new Size(1010,422);Purchasing_Qs_GV.TabIndex=48;Purchasing_Qs_GV.CellClick+=new DataGridViewCellEventHandler(Purchasing_Qs_GV_CellClick);
//custid_col
custid_col.DataPropertyName="suppid";custid_col.HeaderText="Column1";custid_col.Name="custid_col";custid_col.ReadOnly=true;custid_col.Visible=false;
//suppname
suppname.DataPropertyName="suppname";suppname.HeaderText="المورد";suppname.Name="suppname";suppname.ReadOnly=true;suppname.Width=200;
//stock_col
stock_col.DataPropertyName="minb";stock_col.HeaderText="رصيد البداية";stock_col.MinimumWidth=80;stock_col.Name="stock_col";stock_col.ReadOnly=true;
//sales
sales.DataPropertyName="sales";sales.HeaderText="قيمة المشتريات";sales.Name="sales";sales.ReadOnly=true;
//paid
paid.DataPropertyName="paid";paid.HeaderText="المدفوعات";paid.Name="paid";paid.ReadOnly=true;
//backedsaled
backedsaled.DataPropertyName="backedsales";backedsaled.HeaderText="مرتجعات";backedsaled.Name="backedsaled";backedsaled.ReadOnly=true;
//backedpay
backedpay.DataPropertyName="backedpay";backedpay.HeaderText="مقبوضات";backedpay.Name="backedpay";backedpay.ReadOnly=true;
//subed
subed.DataPropertyName="subed";subed.HeaderText="اشعارات خصم";subed.Name="subed";subed.ReadOnly=true;
//added
added.DataPropertyName="added";added.HeaderText="اشعارات اضافة";added.Name="added";added.ReadOnly=true;
//maxb
maxb.DataPropertyName="maxb";maxb.HeaderText="رصيد النهاية";maxb.Name="maxb";maxb.ReadOnly=true;
//show_dd
show_dd.HeaderText="";show_dd.Name="show_dd";show_dd.ReadOnly=true;show_dd.Text="عرض بيانات المورد";show_dd.UseColumnTextForButtonValue=true;show_dd.Width=120;
//title
title.AutoSize=true;title.BackColor=Color.Transparent;title.Font=new Font("Arial",27F,FontStyle.Bold);title.ForeColor=Color.Black;title.Location=new Point(373,9);title.Name="title";title.Size=new Size(300,43);title.TabIndex=50;title.Text="اجمالى حركات الموردين";title.TextAlign=ContentAlignment.MiddleCenter;
//un_active_custs
un_active_custs.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;un_active_custs.Font=new Font("Tahoma",9F,FontStyle.Bold);un_active_custs.ImeMode=ImeMode.NoControl;un_active_custs.Location=new Point(767,538);un_active_custs.Name="un_active_custs";un_active_custs.Size=new Size(278,25);un_active_custs.TabIndex=127;un_active_custs.Text="موردين لم يتم التعامل معهم فى تلك الفترة";un_active_custs.UseVisualStyleBackColor=true;un_active_custs.Click+=new EventHandler(un_active_custs_Click);
//print_moves
print_moves.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;print_moves.Font=new Font("Tahoma",10F,FontStyle.Bold);print_moves.Location=new Point(79,538);print_moves.Name="print_moves";print_moves.Size=new Size(172,35);print_moves.TabIndex=132;print_moves.Text="تقرير";print_moves.UseVisualStyleBackColor=true;print_moves.Click+=new EventHandler(print_moves_Click);
//supps_moves
AutoScaleDimensions=new SizeF(6F,13F);AutoScaleMode=AutoScaleMode.Font;BackColor=Color.White;ClientSize=new Size(1088,589);Controls.Add(print_moves);Controls.Add(un_active_custs);Controls.Add(title);Controls.Add(mii);Controls.Add(Purchasing_Qs_GV);KeyPreview=true;Name="supps_moves";Text="اجمالى حركات الموردين";
Load+=new EventHandler(items_statics_Load);Paint+=new PaintEventHandler(items_statics_Paint);KeyDown+=new KeyEventHandler(custs_bills_KeyDown);Resize+=new EventHandler(items_statics_Resize);
mii.ResumeLayout(false);mii.PerformLayout();((ISupportInitialize)Purchasing_Qs_GV).EndInit();ResumeLayout(false);PerformLayout();}//end of InitializeComponent
}}
