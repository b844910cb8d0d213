/*
 * Shows a small right-to-left dialog that lets a cashier choose how to change one order: edit its
 * delivery address, edit its items, cancel it, or undo its dispatch for delivery. The constructor
 * stores the order id and shows either the dispatch-undo button alone (status 4) or the other
 * three action buttons. Each handler re-checks the order's current state through CallCenterOrders
 * before changing it, and closes the dialog once an action succeeds. The paint, load and resize
 * handlers keep a gradient background filled and the title centred.
 */
using Sales_Stocks;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace Sales_Stocks
{
	public class Cashier_EditTypeSelect : Form
	{
		private Label title;
		private Button Edit_address_Data;
		private Button EditOrderItems;
		private Button cancel_btn;
		private Button CaneclOrder;
		private Button change_stateToPreparing;
		/// <summary>
		/// Set once in the constructor; every action handler works on this order.
		/// </summary>
		private int OrderID = 0;
		private IContainer components = null;
		public Cashier_EditTypeSelect(int orderid, int orderstatus)
		{
			// Must run first, because the buttons toggled below are created here.
			this.InitializeComponent();
			this.OrderID = orderid;
			this.change_stateToPreparing.Visible = (orderstatus == 4);
			this.Edit_address_Data.Visible = (orderstatus != 4);
			this.EditOrderItems.Visible = (orderstatus != 4);
			this.CaneclOrder.Visible = (orderstatus != 4);
			orders orders = new orders();
			// An order of type 3 keeps its address button visible but unclickable.
			if (orders.GetOrder(this.OrderID).OrderType == 3)
			{
				this.Edit_address_Data.Enabled = false;
			}
		}
		private void EditTypeSelect_Resize(object sender, EventArgs e)
		{
			base.Invalidate();
			// Integer centring, e.g. width 511 and title 214 give (511 - 214) / 2 = 148.
			this.title.Left = (base.Width - this.title.Width) / 2;
		}
		private void EditTypeSelect_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				float num = 0f;
				float num2 = 0f;
				// The brush runs from the bottom edge up to the top; its two red end colours are
				// replaced by the three-colour blend assigned next.
				System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, base.ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
				System.Drawing.Drawing2D.ColorBlend interpolationColors = new System.Drawing.Drawing2D.ColorBlend
				{
					Colors = new Color[]
					{
						Sale_Stock.color1_cashier,
						Sale_Stock.color2_cashier,
						Sale_Stock.color3_cashier
					},
					Positions = new float[]
					{
						0f,
						num,
						1f
					}
				};
				linearGradientBrush.InterpolationColors = interpolationColors;
				e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
				linearGradientBrush.Dispose();
				num += num2;
				if (num > 1f || num < 0f)
				{
					num2 = -num2;
				}
			}
			catch
			{
			}
		}
		private void EditTypeSelect_Load(object sender, EventArgs e)
		{
			base.Invalidate();
			this.title.Left = (base.Width - this.title.Width) / 2;
		}
		private void CaneclOrder_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("هل تريد الغاء الاوردر بالتاكيد ", "الغاء اوردر", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				CallCenterOrders callCenterOrders = new CallCenterOrders();
				// Cancels only if the order is still in progress or done; otherwise the state
				// changed since the dialog opened and the user is told.
				if (callCenterOrders.IsInprogressOrDone(this.OrderID))
				{
					callCenterOrders.CancelInprogressOrder(this.OrderID);
					// Hides this dialog while the modal reject-reason dialog collects input, then
					// closes it.
					base.Visible = false;
					EnterRejectReason enterRejectReason = new EnterRejectReason(this.OrderID);
					enterRejectReason.TopMost = true;
					enterRejectReason.ShowDialog();
					base.Close();
				}
				else
				{
					MessageBox.Show("لقد تم تغير حالة الاوردر\nلا يمكن الغاء الاوردر");
				}
			}
		}
		private void Edit_contactData_Click(object sender, EventArgs e)
		{
			CallCenterOrders callCenterOrders = new CallCenterOrders();
			callCenterOrders.NotifyEditInprogressOrderAddress(this.OrderID);
			orders orders = new orders();
			// The recalculated order supplies the delivery customer and the branch that the new
			// address is compared against.
			order recalcedOrder = orders.GetRecalcedOrder(this.OrderID);
			new Delivery_Address_Select(recalcedOrder.DeliveryCustID)
			{
				TopMost = true
			}.ShowDialog();
			// Read from a static field after the modal selector closes; a value of 0 or less means
			// no address was chosen.
			int addresscode = Delivery_Address_Select.addresscode;
			if (addresscode > 0)
			{
				Delivry_Customers delivry_Customers = new Delivry_Customers();
				Delivery_Address address = delivry_Customers.GetAddress(addresscode);
				deliveryareas deliveryareas = new deliveryareas();
				DeliveryArea area = deliveryareas.GetArea(address.areacode);
				// The address is accepted only if its delivery area belongs to the same branch as
				// the order; the area's delivery cost is passed along with the address.
				if (recalcedOrder.Branchid == area.branchid)
				{
					callCenterOrders.EditInprogressOrderAddress(this.OrderID, address.addresscode, area.deliveryCost);
					base.Close();
				}
				else
				{
					MessageBox.Show("هذا سـيـسـبب تغير الفرع الموجه له الطلب\nلا يمكن التنفيذ");
				}
			}
			else
			{
				MessageBox.Show("لم يتم اختيار عنوان");
			}
		}
		private void cancel_btn_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void EditOrderItems_Click(object sender, EventArgs e)
		{
			// The order is marked as under editing before the item screen opens, and returned to
			// in-progress only after that modal screen closes, so the two calls always bracket the
			// edit.
			base.Visible = false;
			CallCenterOrders callCenterOrders = new CallCenterOrders();
			callCenterOrders.NotifyEditInprogressOrderItems(this.OrderID);
			callCenterOrders.GoUnderEditing(this.OrderID);
			// Version flags choose the edit screen: a touch or non-touch market screen, or the
			// cashier form.
			if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
			{
                if (Versions.ProgramVersion.touch_sale)
                {
                    totuchMarketCashScreen form = new totuchMarketCashScreen(this.OrderID);
                    form.ShowDialog();
                }
                else
                {
                    MarketCashScreen form = new MarketCashScreen(this.OrderID);
                    form.ShowDialog();
                }					
			}
			else
			{
				casheirform form = new casheirform(this.OrderID);
				form.ShowDialog();
			}
			callCenterOrders.NotifyEndEditInprogressOrderItems_cashier(this.OrderID);
			callCenterOrders.GoInProgress(this.OrderID);
			base.Close();
		}
		private void change_stateToPreparing_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("هل تريد الغاء خروج الاوردر للتوصيل بالتاكيد ", "الغاء خروج اوردر للتوصيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				Passes passes = new Passes();
				// Shows the password prompt; the text typed there is read from PassString.
				passes.getpassdialog();

                string pass = passes.PassString;

                // An empty string returns silently, with no wrong-password message.
                if (pass == "")
                    return;

                if (pass != GeneralSetting.Settings.PassForCancelOrderForDelivery)
                {
                    MessageBox.Show("باسور خاطئ");
                }

                else
                {
                    CallCenterOrders callCenterOrders = new CallCenterOrders();
                    
                    // Re-checks that the order is still out for delivery before undoing the
                    // dispatch.
                    if (callCenterOrders.IsForDelivery(this.OrderID))
                    {
                        callCenterOrders.Cancel_ForDelivery_Order(this.OrderID);

                        base.Close();
                    }
                    else
                    {
                        MessageBox.Show("لقد تم تغير حالة الاوردر\nلا يمكن الغاء خروج اوردر للتوصيل");
                    }						
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// CancelButton lets Esc trigger cancel_btn, which just closes the form.
		/// </summary>
		private void InitializeComponent()
		{
            this.title = new System.Windows.Forms.Label();
            this.Edit_address_Data = new System.Windows.Forms.Button();
            this.EditOrderItems = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.CaneclOrder = new System.Windows.Forms.Button();
            this.change_stateToPreparing = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(154, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(214, 43);
            this.title.TabIndex = 45;
            this.title.Text = "اختر نوع التعديل";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edit_address_Data
            // 
            this.Edit_address_Data.BackColor = System.Drawing.Color.Transparent;
            this.Edit_address_Data.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edit_address_Data.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Edit_address_Data.Location = new System.Drawing.Point(113, 83);
            this.Edit_address_Data.Name = "Edit_address_Data";
            this.Edit_address_Data.Size = new System.Drawing.Size(307, 63);
            this.Edit_address_Data.TabIndex = 46;
            this.Edit_address_Data.Text = "تعديل عنوان العميل";
            this.Edit_address_Data.UseVisualStyleBackColor = false;
            this.Edit_address_Data.Click += new System.EventHandler(this.Edit_contactData_Click);
            // 
            // EditOrderItems
            // 
            this.EditOrderItems.BackColor = System.Drawing.Color.Transparent;
            this.EditOrderItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditOrderItems.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EditOrderItems.Location = new System.Drawing.Point(113, 176);
            this.EditOrderItems.Name = "EditOrderItems";
            this.EditOrderItems.Size = new System.Drawing.Size(307, 63);
            this.EditOrderItems.TabIndex = 49;
            this.EditOrderItems.Text = "تعديل طلبات الاوردر";
            this.EditOrderItems.UseVisualStyleBackColor = false;
            this.EditOrderItems.Click += new System.EventHandler(this.EditOrderItems_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(375, 426);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(120, 41);
            this.cancel_btn.TabIndex = 50;
            this.cancel_btn.Text = "إلـغـاء";
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // CaneclOrder
            // 
            this.CaneclOrder.BackColor = System.Drawing.Color.Transparent;
            this.CaneclOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CaneclOrder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CaneclOrder.Location = new System.Drawing.Point(113, 344);
            this.CaneclOrder.Name = "CaneclOrder";
            this.CaneclOrder.Size = new System.Drawing.Size(307, 63);
            this.CaneclOrder.TabIndex = 51;
            this.CaneclOrder.Text = "الغاء الاوردر";
            this.CaneclOrder.UseVisualStyleBackColor = false;
            this.CaneclOrder.Click += new System.EventHandler(this.CaneclOrder_Click);
            // 
            // change_stateToPreparing
            // 
            this.change_stateToPreparing.BackColor = System.Drawing.Color.Transparent;
            this.change_stateToPreparing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.change_stateToPreparing.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.change_stateToPreparing.Location = new System.Drawing.Point(113, 258);
            this.change_stateToPreparing.Name = "change_stateToPreparing";
            this.change_stateToPreparing.Size = new System.Drawing.Size(307, 63);
            this.change_stateToPreparing.TabIndex = 52;
            this.change_stateToPreparing.Text = "الغاء خروج الاوردر للتوصيل";
            this.change_stateToPreparing.UseVisualStyleBackColor = false;
            this.change_stateToPreparing.Click += new System.EventHandler(this.change_stateToPreparing_Click);
            // 
            // Cashier_EditTypeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new System.Drawing.Size(495, 467);
            this.ControlBox = false;
            this.Controls.Add(this.change_stateToPreparing);
            this.Controls.Add(this.CaneclOrder);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.EditOrderItems);
            this.Controls.Add(this.Edit_address_Data);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Cashier_EditTypeSelect";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اختار نوع التعديل";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.EditTypeSelect_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EditTypeSelect_Paint);
            this.Resize += new System.EventHandler(this.EditTypeSelect_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
