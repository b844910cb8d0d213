/*
 * Handles incoming calls and the order panel of the call-center form. A timer tick takes a pending
 * caller ID and passes it on for handling. GetCustByCallerID looks the number up, logs the call,
 * and then either loads the matching customer or hands off to AddNewCust. AddNewCust registers an
 * unknown caller or lets the user pick a customer when connected, and otherwise only shows a
 * notice. The remaining handlers keep paired combo boxes aligned, check an order's status before
 * sending notes on it, and step through an order's sequence numbers to refill the items grid.
 */
using System;
using System.Windows.Forms;
using Asterisk.NET.Manager.Event;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Sales_Stocks.CallCenter;
using System.Security.Policy;

namespace Sales_Stocks.CallCenter
{
    public partial class CallCenterScreen : System.Windows.Forms.Form
    {
        private void GetCustByCallerID(string Caller_Id)
        {

            Delivry_Customers delivry_Customers = new Delivry_Customers();
            string Cust = "";
            // SearchCustomersCallerID returns the customer id, with 0 meaning no match, and writes
            // the customer's name into Cust.
            int custid = delivry_Customers.SearchCustomersCallerID(Caller_Id, out Cust);
            // The call is logged before the branch, so known and unknown callers are both
            // recorded.
            last_calls_log(Caller_Id, Cust);
            if (custid != 0)
            {

                Popup_Customer pop_cus = new Popup_Customer(Cust+ "\n...... يـتـصــل ......");
                // ShowDialog blocks, so the customer's details load only after the popup is
                // closed.
                pop_cus.ShowDialog();
                GetCustByID(custid);
            }
            else
            {
                AddNewCust(Caller_Id);
            }
        }

        private void AddNewCust(string callerid)
        {
            // The connect flag picks the path: when set, the user can register or select a
            // customer; otherwise the number is only put into tel1 and a notice is shown.
            if (connect)
            { 
                Popup_Call popup = new Popup_Call("عميل غير مسجل ...." + callerid + "\n...... يـتـصــل ......");
            System.Windows.Forms.DialogResult dialogResult = popup.ShowDialog();

                // OK opens the registration form with the caller ID passed in. Any other result
                // falls through to SelectCust.
                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                {

                   Delivery_Customer_Data delivery_Customer_Data = new Delivery_Customer_Data(callerid, true);
                    delivery_Customer_Data.ShowDialog();
                    // The id is read from Delivery_Customer_Data.custid after the dialog closes.
                    // Only a positive id loads a customer, so a value of zero or less leaves the
                    // screen unchanged.
                    int cutomer_id = Delivery_Customer_Data.custid;
                    if (cutomer_id > 0)
                    {
                        GetCustByID(cutomer_id);
                    }
                }
                else
                {
                    SelectCust();
                }
            }
            else
            {
                tel1.Text = callerid;
                Popup_Customer pop_cus = new Popup_Customer("عميل غير مسجل ...." + callerid + "\n...... يـتـصــل ......");
                pop_cus.ShowDialog();
            }
            


        }
        private void GetCustByID(int custid)
        {
            // The old fields are cleared first, so nothing from the previous customer remains
            // beside the new one's data.
            clearCust();
            Get_Cust(custid);
  
        }
        private void manager_Events(object sender, ManagerEvent e)
        {

        }
        

        private void CallCenterScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form disconnects whenever it closes.
            DisConnect();
        }

        private void label40_Click(object sender, EventArgs e)
        {

        }

        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit name and unit id lists mirror each other's SelectedIndex. This keeps them
            // aligned only while both hold the same units in the same order.
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            // An index of -1 means nothing is selected, so the price and total are left untouched.
            // Otherwise the price comes from units at the same position, and calc runs with it.
            if (unitid.SelectedIndex != -1)
            {
                price.Text = this.units[unitid.SelectedIndex].price.ToString();
                calc();
            }
        }

        private void show_call_record_Click(object sender, EventArgs e)
        {
            int custid = 0;
            // TryParse leaves 0 for empty or non-numeric text, so an unselected customer gets the
            // warning instead of a query.
            int.TryParse(code.Text.ToString(), out custid);
            if (custid == 0)
            {
                System.Windows.Forms.MessageBox.Show("يرجى اختيار عميل اولا");

            }
            else
            {
                callcenterdatas callcenterdatas = new callcenterdatas();
                // Only the first table of the returned DataSet is bound to the grid.
                supp_acc_GV.DataSource = callcenterdatas.GetServiceRecords_customer(custid).Tables[0];
            }
        }

        private void finish_order_Click(object sender, EventArgs e)
        {
            int od_num = 0;
            // An empty or invalid order number parses to 0, and the handler returns without a
            // message.
            int.TryParse(showed_order.Text.ToString(), out od_num);
            if (od_num == 0)
                return;
            CallCenterOrders  CallCenterOrders = new CallCenterOrders();
            // An order that is in progress, done, or waiting on the customer gets the same fixed
            // preparation note. Any other status only shows a refusal message.
            if (CallCenterOrders.IsInprogressOrDone(od_num))
            {

                CallCenterOrders.SendNoteOnOrder(od_num, "رجاء تحضير الاوردر وارسالة للتوصيل على أسرع وجه");
                System.Windows.Forms.MessageBox.Show("تم ارسال الطلب");

            }
            else if (CallCenterOrders.IsWaitingCustomer(od_num))
            {

                CallCenterOrders.SendNoteOnOrder(od_num, "رجاء تحضير الاوردر وارسالة للتوصيل على أسرع وجه");
                System.Windows.Forms.MessageBox.Show("تم ارسال الطلب");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("لا يمكن ارسال الطلب \n الاوردر خارج التحضير");
                 
            }
               


        }

        private void sendNotrOnOrder_Click(object sender, EventArgs e)
        {
            int od_num = 0;
            int.TryParse(showed_order.Text.ToString(), out od_num);
            if (od_num == 0)
                return;
            // An empty note is rejected before any status check.
            if (note_on_order.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("يرجى ادخال محتوى الطلب");
                return;
            }
            CallCenterOrders CallCenterOrders = new CallCenterOrders();

            // This check also accepts plain waiting orders, so it allows more statuses than
            // finish_order_Click.
            if (CallCenterOrders.IsWaiting(od_num)|| CallCenterOrders.IsInprogressOrDone(od_num) || CallCenterOrders.IsWaitingCustomer(od_num))
            {

                CallCenterOrders.SendNoteOnOrder(od_num, note_on_order.Text.ToString());
                // The note box is cleared after sending, so a second click does not resend the
                // same text.
                note_on_order.ResetText();
                System.Windows.Forms.MessageBox.Show("تم ارسال الطلب");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("لا يمكن ارسال الطلب \n الاوردر خارج التحضير");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The channel is taken from agent_no and echoed into agent_no_act so the active value
            // is visible.
            ThisChanel = agent_no.Text;
            agent_no_act.Text = ThisChanel;
        }

        /// <summary>
        /// pendingCallerId is a handoff slot where "-1" means nothing is pending. The value is copied and
        /// the slot cleared before mange_call runs, so the same call is not handled again on the
        /// next tick.
        /// </summary>
        private void calls_Tick(object sender, EventArgs e)
        {
            string calls = System.Threading.Interlocked.Exchange(ref pendingCallerId, "-1");
            if (calls != "-1")
            {
                mange_call(calls);
            }
        }


        private void branch_avlb_itms_CheckedChanged(object sender, EventArgs e)
        {
            fill("");
        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndob.SelectedIndex = mndobid.SelectedIndex;
        }
        private void preSequence_Click(object sender, EventArgs e)
        {
           
            // An od_showed of 0 means no order is displayed, so there is nothing to page through.
            if (od_showed == 0)
                return;
            int sequenceID = 0;
            int.TryParse(Showed_sequenceid.Text.ToString(), out sequenceID);
            // Example: showing sequence 3 moves to 2. Reaching 1 disables the previous button, and
            // the next button is always re-enabled.
            sequenceID = sequenceID - 1;
            if (sequenceID == 1)
                preSequence.Enabled = false;
            nextSequence.Enabled = true;
            Showed_sequenceid.Text = sequenceID.ToString();


            CallCenterOrders CallCenterOrders = new CallCenterOrders();
            // Waiting, reserved and under-edit orders show their request items whatever the
            // sequence number. Other orders load the items of the selected sequence.
            if (CallCenterOrders.IsWaiting (od_showed) || CallCenterOrders.IsReserved(od_showed) || CallCenterOrders.IsUnderEdit(od_showed))
            {
                
                dataGridView1.DataSource = CallCenterOrders.GetResquestItems(od_showed).Tables[0];
            }
            else
            {
                orders orders = new orders();

                dataGridView1.DataSource = orders.GetOrderItems(od_showed, sequenceID).Tables[0];



            }
        }

        private void nextSequence_Click(object sender, EventArgs e)
        {
            if (od_showed == 0)
                return;
            int sequenceID = 0;
            int.TryParse(Showed_sequenceid.Text.ToString(), out sequenceID);
            // Example: with od_showed_sequeceID at 4, showing 3 moves to 4 and disables the next
            // button, while the previous button is re-enabled.
            sequenceID = sequenceID + 1;
            if (sequenceID == od_showed_sequeceID)
                nextSequence.Enabled = false;
            preSequence.Enabled = true;


            Showed_sequenceid.Text = sequenceID.ToString();
            CallCenterOrders CallCenterOrders = new CallCenterOrders();
            if (CallCenterOrders.IsWaiting(od_showed) || CallCenterOrders.IsReserved(od_showed) || CallCenterOrders.IsUnderEdit(od_showed))
            {

                dataGridView1.DataSource = CallCenterOrders.GetResquestItems(od_showed).Tables[0];
            }
            else
            {
                orders orders = new orders();

                dataGridView1.DataSource = orders.GetOrderItems(od_showed, sequenceID).Tables[0];



            }
        }
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose and only if they
            // were created, and the base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
