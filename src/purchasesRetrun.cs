/*
 * Records, edits, deletes, queries and prints supplier purchase returns. Each return is a header
 * row in suppliersaccounts, found by orderid and numbered by reverseno, plus one purchases row per
 * returned line with its amount in outquantity. Every SQL call goes through the single cn helper,
 * and each method resets or reuses its command cmd1, parameter pa and reader rd, so calls on one
 * instance must run one at a time. Send_PurchasRetrun sends a new return to AddPurchaseRetrun and
 * an existing one to EditPurchaseRetrun, then prints it. New and removed lines first adjust the
 * item's stored branch net price, and the Retrunable queries work out what is still returnable
 * from a purchase bill by netting its incoming quantities against earlier returns.
 */
using System;
using System.Data.SqlClient;

namespace Sales_Stocks
{
	/// <summary>
	/// Holds working state for one operation at a time: two line arrays and a retry counter. The
	/// arrays mean something only between EditRetrunItems or DelPurchaseRetrun filling them and the
	/// undo step that follows.
	/// </summary>
	internal class purchasesRetrun
	{
		/// <summary>
		/// The incoming lines of an edit. This is the caller's own array, not a copy, and entries
		/// are reset to default(BillItem) as they are matched. A reset entry has Edited false and
		/// itemcode 0, so every later pass skips it.
		/// </summary>
		private BillItem[] edited_retrun_items;
		/// <summary>
		/// Stored lines of the order that still need reconciling. Matched entries are reset to
		/// default, and any entry that still has an itemcode above 0 at the end is reversed and
		/// deleted by Undo_old_retrun_items.
		/// </summary>
		private BillItem[] oldRetrunEditeditems;
		/// <summary>
		/// One connection helper per instance. Every method overwrites cmd1's parameters and
		/// command text and the reader rd, which is why each method clears the parameters before
		/// building its own.
		/// </summary>
		private con cn = new con();
		/// <summary>
		/// Retry counter read only by orderno. Nothing in the class resets it, so one instance
		/// makes at most two delayed retries over its whole life.
		/// </summary>
		private int w = 0;

		/// <summary>
		/// Next return number is the largest reverseno in suppliersaccounts plus one. With no rows
		/// MAX yields NULL, whose string is empty, so TryParse leaves 0 and the result is 1. With a
		/// largest value of 41 the result is 42.
		/// </summary>
		public int NewReverseNo()
		{
			cn.cmd1.Parameters.Clear();
			string text = "select max(reverseno) from suppliersaccounts";
			cn.cmd1.CommandText = text;
			text = cn.cmd1.ExecuteScalar().ToString();
			int result = 0;
			int.TryParse(text, out result);
			result++;
			return result;
		}
		/// <summary>
		/// Makes sure no other order uses ReverseNo. If a row with a different orderid already has
		/// it, a fresh number from NewReverseNo is written onto this order's row, and the check
		/// runs again with that number until no other row shares it. The number finally in use is
		/// returned, so callers must take the return value.
		/// </summary>
		public int ValidReverseNo(int orderid, int ReverseNo)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "select * from suppliersaccounts where ReverseNo=@ReverseNo   and orderid <>@orderid";
			cn.pa_int();
			cn.pa.ParameterName = "@ReverseNo";
			cn.pa.Value = ReverseNo;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			cn.pa.Value = orderid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			// Only whether any row exists matters here. The reader is closed before the update
			// because the same cmd1 and rd are reused for it.
			cn.rd = cn.cmd1.ExecuteReader();
			cn.rd.Read();
			bool hasRows = cn.rd.HasRows;
			cn.rd.Close();
			if (hasRows)
			{
				cn.cmd1.Parameters.Clear();
				cmdText = "update suppliersaccounts set ReverseNo=@ReverseNo where orderid=@orderid";
				// The fresh number is fetched before the parameters are built, because
				// NewReverseNo clears cmd1's parameter list itself. Fetching it after adding them
				// would drop both parameters.
				ReverseNo = NewReverseNo();
				cn.pa_int();
				cn.pa.ParameterName = "@ReverseNo";
				cn.pa.Value = ReverseNo;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_int();
				cn.pa.ParameterName = "@orderid";
				cn.pa.Value = orderid;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.cmd1.CommandText = cmdText;
				cn.cmd1.ExecuteNonQuery();
				// Recursing sends the new number through the same check before it is accepted.
				// This repeats for as long as another order holds each candidate.
				return ValidReverseNo(orderid, ReverseNo);
			}
			return ReverseNo;
		}
		/// <summary>
		/// Saves a return and then prints it. The line array is copied first because the edit path
		/// clears matched entries of the array it is given, and the receipt printer needs the full
		/// list as entered.
		/// </summary>
		public void Send_PurchasRetrun(SuppProcess bill, BillItem[] billitems)
		{
			BillItem[] array = new BillItem[billitems.Length];
			Array.Copy(billitems, array, billitems.Length);
			// Processno 0 marks a return not yet stored. bill is passed by ref, so the orderid and
			// number set while saving are the ones printed below.
			if (bill.Processno == 0)
			{
				AddPurchaseRetrun(ref bill, billitems);
			}
			else
			{
				EditPurchaseRetrun(ref bill, billitems);
			}
			// The receipt prints from the in-memory bill and the copied lines. printbill instead
			// builds its report from the rows just written to the database.
			if (GeneralSetting.Settings.prinSuppProcessReciept)
			{
				supp_receipt_print supp_receipt_print = new supp_receipt_print();
				supp_receipt_print.print(bill, array);
			}
			else
			{
				printbill(bill.orderid, bill.suppid);
			}
		}
		/// <summary>
		/// Returns the orderid stored for a return number, or 0 when there is no row or the value
		/// is NULL or not numeric. A 0 result triggers a retry after 200 ms, limited by the counter
		/// w.
		/// </summary>
		public int orderno(int reverseno)
		{
			cn.cmd1.Parameters.Clear();
			cn.cmd1.CommandText = "select orderid from suppliersaccounts where reverseno=@reverseno";
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = reverseno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.rd = cn.cmd1.ExecuteReader();
			string text = "";
			if (cn.rd.Read())
			{
				text = cn.rd[0].ToString();
			}
			cn.rd.Close();
			int result = 0;
			int.TryParse(text, out result);
			// Example: a fresh instance that finds no row sleeps and retries twice, then returns
			// 0. A later 0 on the same instance returns at once, because w is already 2.
			if (result == 0 && w < 2)
			{
				w++;
				System.Threading.Thread.Sleep(200);
				result = orderno(reverseno);
			}
			return result;
		}
		/// <summary>
		/// Inserts the return header and then its lines. The number is checked again by
		/// ValidReverseNo only after the insert, when the new row's own orderid exists and can be
		/// excluded from the duplicate test.
		/// </summary>
		private void AddPurchaseRetrun(ref SuppProcess bill, BillItem[] billitems)
		{
			// Called before the parameters are built, since NewReverseNo clears and reuses cmd1.
			bill.Processno = NewReverseNo();
			cn.cmd1.Parameters.Clear();
			string cmdText = "insert into suppliersaccounts (supplierid,reverseno,reversebillno,processid,edate,substracted,added,debit,notes,empid,stationid)";
			cmdText += " values (@supplierid,@reverseno,@reversebillno,@pid,@edate,@substracted,@added,@debit,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
			cn.pa_int();
			cn.pa.ParameterName = "@supplierid";
			cn.pa.Value = bill.suppid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = bill.Processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@reversebillno";
			cn.pa.Value = bill.reversebillno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@pid";
			// processid is fixed at 2 for every return header written here. printbill joins this
			// column to processes to show the process name.
			cn.pa.Value = 2;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_date();
			cn.pa.Value = bill.edate.Date;
			cn.pa.ParameterName = "@edate";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@substracted";
			cn.pa.Value = bill.substracted;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@added";
			cn.pa.Value = bill.added;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@debit";
			// The bill total is stored in the debit column. getBill reads debit back into billsum.
			cn.pa.Value = bill.billsum;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@notes";
			cn.pa.Value = bill.notes;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@empid";
			// Employee and station come from static session values, not from bill.
			cn.pa.Value = users.EmpId;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@stationid";
			cn.pa.Value = Stationdata.StationID;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			// The orderid must be known before SaveItems runs, since every purchases row refers to
			// it; it is returned by the same statement that inserts the return.
			bill.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
			// Processno can change here when another order already holds the number, so the
			// caller's bill ends up holding the stored value.
			bill.Processno = ValidReverseNo(bill.orderid, bill.Processno);
			SaveItems(bill.orderid, billitems);
		}
		/// <summary>
		/// Writes one purchases row per line, storing the quantity as outquantity. Before each row,
		/// the item's net price is adjusted for the branch of that line's stock. An empty array
		/// inserts nothing.
		/// </summary>
		private void SaveItems(int orderid, BillItem[] billitems)
		{
			items items = new items();
			stocks stocks = new stocks();
			BillItem[] array = billitems;
			foreach (BillItem billItem in array)
			{
				int num = 0;
				// Expiring lines are stored with the code items.GetExpireCode gives for their
				// date. Other lines get 0, which the readers in this class treat as no expiry.
				if (billItem.expiring)
				{
					num = items.GetExpireCode(billItem.itemcode, billItem.expiredate);
				}
				else
				{
					num = 0;
				}
				setretrunnetprice(billItem, stocks.GetstockBranchID(billItem.stockid));
				cn.cmd1.Parameters.Clear();
				string cmdText = "insert into purchases (orderid,itemcode,stockid,outquantity,unitid,price,discount,netprice,expirecode)values(@orderid,@itemcode,@stockid,@outquantity,@unitid,@price,@discount,@netprice,@expirecode)";
				cn.pa_int();
				cn.pa.ParameterName = "@orderid";
				cn.pa.Value = orderid;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_int();
				cn.pa.ParameterName = "@itemcode";
				cn.pa.Value = billItem.itemcode;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_int();
				cn.pa.ParameterName = "@stockid";
				cn.pa.Value = billItem.stockid;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_float();
				cn.pa.ParameterName = "@outquantity";
				cn.pa.Value = billItem.quantity;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_int();
				cn.pa.ParameterName = "@unitid";
				cn.pa.Value = billItem.unitid;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_float();
				cn.pa.ParameterName = "@price";
				cn.pa.Value = billItem.price;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_float();
				cn.pa.ParameterName = "@discount";
				cn.pa.Value = billItem.discountprcnt;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_float();
				cn.pa.ParameterName = "@netprice";
				cn.pa.Value = billItem.netprice;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.pa_int();
				cn.pa.ParameterName = "@expirecode";
				cn.pa.Value = num;
				cn.cmd1.Parameters.Add(cn.pa);
				cn.cmd1.CommandText = cmdText;
				cn.cmd1.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Recomputes the item's stored net price per base unit for a branch when goods leave on a
		/// return. The line's price divided by its unit's quantity gives the base price. Nothing
		/// changes if this equals the stored price. The base price is simply stored when the stored
		/// price is 0, or when stock is zero, negative, or no more than the returned base quantity.
		/// </summary>
		private void setretrunnetprice(BillItem x, int branchid)
		{
			items items = new items();
			units units = new units();
			double itemNetprice = 0.0;
			double num = 0.0;
			double num2 = 0.0;
			double unitQ = 0.0;
			itemNetprice = items.GetItemNetprice(x.itemcode, branchid);
			unitQ = units.GetUnitQ(x.unitid);
			// Rounded to 6 places, the same precision this class uses when writing prices, so the
			// equality test compares like with like. These are doubles, so a unitQ of 0 gives
			// infinity or NaN rather than an exception.
			num = Math.Round(x.netprice / unitQ, 6);
			if (num == itemNetprice)
			{
				return;
			}
			if (itemNetprice == 0.0)
			{
				items.SetItemNetprice(x.itemcode, num, branchid);
				return;
			}
			num2 = items.GetItemPureStock(x.itemcode, branchid);
			if (num2 == 0.0)
			{
				items.SetItemNetprice(x.itemcode, num, branchid);
			}
			else
			{
				if (num2 < 0.0)
				{
					items.SetItemNetprice(x.itemcode, num, branchid);
					return;
				}
				// In this case and the next, the divisor below would be zero or negative, so the
				// line's base price is stored instead of an average.
				if (num2 == unitQ * x.quantity)
				{
					items.SetItemNetprice(x.itemcode, num, branchid);
					return;
				}
				if (num2 < unitQ * x.quantity)
				{
					items.SetItemNetprice(x.itemcode, num, branchid);
					return;
				}
				// Otherwise the returned value is taken out of the stock's total value. Example:
				// 100 base units at 5.0, returning 2 units of size 10 at 60 each, gives (100×5 −
				// 2×60) / (100 − 20) = 380 / 80 = 4.75.
				num = Math.Round((num2 * itemNetprice - x.quantity * x.netprice) / (num2 - unitQ * x.quantity), 6);
				items.SetItemNetprice(x.itemcode, num, branchid);
			}
		}
		/// <summary>
		/// Updates an existing return found by its number, writes an edit log row with employee and
		/// station, then reconciles its lines. supplierid, date, bill number, adjustments, total
		/// and notes are overwritten; processid, employee and station in the header are left as
		/// they were.
		/// </summary>
		private void EditPurchaseRetrun(ref SuppProcess bill, BillItem[] billitems)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "update suppliersaccounts set supplierid =@suppid,edate=@edate,reversebillno=@reversebillno,substracted=@substracted,added=@added,debit=@debit,notes=@notes where reverseno=@reverseno";
			cn.pa_int();
			cn.pa.ParameterName = "@suppid";
			cn.pa.Value = bill.suppid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_date();
			cn.pa.Value = bill.edate.Date;
			cn.pa.ParameterName = "@edate";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@reversebillno";
			cn.pa.Value = bill.reversebillno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@substracted";
			cn.pa.Value = bill.substracted;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@added";
			cn.pa.Value = bill.added;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@debit";
			cn.pa.Value = bill.billsum;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@notes";
			cn.pa.Value = bill.notes;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = bill.Processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.cmd1.ExecuteNonQuery();
			// Only Processno is known on entry, and orderid is not part of the update, so it is
			// looked up by number for the log row and the line steps.
			bill.orderid = orderno(bill.Processno);
			cn.cmd1.Parameters.Clear();
			cmdText = "insert into suppsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			cn.pa.Value = bill.orderid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@empid";
			cn.pa.Value = users.EmpId;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@stationid";
			cn.pa.Value = Stationdata.StationID;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.cmd1.ExecuteNonQuery();
			EditRetrunItems(bill.orderid, billitems);
		}
		/// <summary>
		/// Applies an edited line list with as few row changes as possible. edited_retrun_items
		/// must be set before GetRetrunEditedItems runs, because that call drops each stored row
		/// equal to an unedited incoming line and clears that line. After that, pairs that are
		/// identical, differ only in expiry, or differ only in stock are settled in place. Stored
		/// rows left over are reversed and deleted, and edited lines left over are inserted.
		/// </summary>
		private void EditRetrunItems(int orderid, BillItem[] billitems)
		{
			edited_retrun_items = billitems;
			oldRetrunEditeditems = GetRetrunEditedItems(orderid);
			int num = 0;
			BillItem[] array = edited_retrun_items;
			foreach (BillItem billItem in array)
			{
				if (billItem.Edited)
				{
					num++;
				}
			}
			// The pairing passes run only when both sides still have entries. FalseEdit goes
			// first, so identical pairs are cleared without any update statement before the expiry
			// and stock passes look for near matches.
			if (oldRetrunEditeditems.Length != 0 && num > 0)
			{
				FalseEdit();
				UpdateExpireDate(orderid);
				UpdateStokId(orderid);
			}
			num = 0;
			BillItem[] array2 = oldRetrunEditeditems;
			foreach (BillItem billItem2 in array2)
			{
				if (billItem2.itemcode > 0)
				{
					num++;
				}
			}
			// Only stored rows not paired above still have an itemcode above 0. Each of these gets
			// its price effect reversed and is deleted.
			if (num > 0)
			{
				Undo_old_retrun_items(orderid);
			}
			num = 0;
			BillItem[] array3 = edited_retrun_items;
			foreach (BillItem billItem3 in array3)
			{
				if (billItem3.Edited)
				{
					num++;
				}
			}
			items items = new items();
			stocks stocks = new stocks();
			BillItem[] array4 = edited_retrun_items;
			foreach (BillItem billItem4 in array4)
			{
				// Cleared entries have Edited false, so only unmatched edited lines reach here.
				// They are inserted with the same price adjustment and row layout as SaveItems.
				if (billItem4.Edited)
				{
					int num2 = 0;
					if (billItem4.expiring)
					{
						num2 = items.GetExpireCode(billItem4.itemcode, billItem4.expiredate);
					}
					else
					{
						num2 = 0;
					}
					setretrunnetprice(billItem4, stocks.GetstockBranchID(billItem4.stockid));
					cn.cmd1.Parameters.Clear();
					string cmdText = "insert into purchases (orderid,itemcode,stockid,outquantity,unitid,price,discount,netprice,expirecode)values(@orderid,@itemcode,@stockid,@outquantity,@unitid,@price,@discount,@netprice,@expirecode)";
					cn.pa_int();
					cn.pa.ParameterName = "@orderid";
					cn.pa.Value = orderid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@itemcode";
					cn.pa.Value = billItem4.itemcode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@stockid";
					cn.pa.Value = billItem4.stockid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@outquantity";
					cn.pa.Value = billItem4.quantity;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@unitid";
					cn.pa.Value = billItem4.unitid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@price";
					cn.pa.Value = billItem4.price;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@discount";
					cn.pa.Value = billItem4.discountprcnt;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@netprice";
					cn.pa.Value = billItem4.netprice;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@expirecode";
					cn.pa.Value = num2;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.cmd1.CommandText = cmdText;
					cn.cmd1.ExecuteNonQuery();
				}
			}
		}
		/// <summary>
		/// Reads the stored lines of an order, joined to their expiry dates. It keeps only rows
		/// that checkaddtoedit does not match against edited_retrun_items, so that field must be
		/// set first. With an empty array, as DelPurchaseRetrun sets, every row is returned.
		/// </summary>
		public BillItem[] GetRetrunEditedItems(int orderid)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "SELECT purchases.itemcode, purchases.unitid, purchases.outquantity AS quantity, purchases.price, purchases.discount, purchases.stockid, purchases.netprice, ";
			cmdText += " purchases.expirecode, expires.expiredate FROM (purchases LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			cn.pa.Value = orderid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			BillItem[] array = new BillItem[0];
			while (cn.rd.Read())
			{
				BillItem billItem = default(BillItem);
				billItem.itemcode = int.Parse(cn.rd["itemcode"].ToString());
				// Every numeric column goes through int.Parse or double.Parse on its string form.
				// The expiry date is copied only when expirecode is not 0.
				billItem.expirecode = int.Parse(cn.rd["expirecode"].ToString());
				billItem.unitid = int.Parse(cn.rd["unitid"].ToString());
				billItem.stockid = int.Parse(cn.rd["stockid"].ToString());
				billItem.quantity = double.Parse(cn.rd["quantity"].ToString());
				billItem.price = double.Parse(cn.rd["price"].ToString());
				billItem.discountprcnt = double.Parse(cn.rd["discount"].ToString());
				billItem.netprice = double.Parse(cn.rd["netprice"].ToString());
				if (billItem.expirecode != 0)
				{
					billItem.expiring = true;
					billItem.expiredate = cn.rd["expiredate"].ToString();
				}
				else
				{
					billItem.expiring = false;
				}
				if (checkaddtoedit(billItem))
				{
					// The array grows by one per kept row, so n rows make n copies. Rows keep the
					// reader's order.
					Array.Resize(ref array, array.Length + 1);
					int num = array.Length - 1;
					array[num] = billItem;
				}
			}
			cn.rd.Close();
			return array;
		}
		/// <summary>
		/// An unedited incoming line that equals x in item, stock, quantity, unit, price, discount
		/// and expiry absorbs the stored row: that line is cleared and false is returned. Expiry
		/// counts as equal when both sides have none or the date strings are equal. Because the
		/// line is cleared, it can absorb only one row, so two identical stored rows against one
		/// such line leave the second for undoing.
		/// </summary>
		private bool checkaddtoedit(BillItem x)
		{
			for (int i = 0; i < edited_retrun_items.Length; i++)
			{
				BillItem billItem = edited_retrun_items[i];
				if (!billItem.Edited && billItem.itemcode == x.itemcode && billItem.stockid == x.stockid && billItem.quantity == x.quantity && billItem.unitid == x.unitid && billItem.price == x.price && billItem.discountprcnt == x.discountprcnt && ((billItem.expirecode == 0 && !x.expiring) || billItem.expiredate == x.expiredate))
				{
					edited_retrun_items[i] = default(BillItem);
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Pairs each edited line with a stored row that is identical in every compared field and
		/// clears both, with no database change. The break makes one edited line use up at most one
		/// stored row.
		/// </summary>
		private void FalseEdit()
		{
			for (int i = 0; i < edited_retrun_items.Length; i++)
			{
				if (!edited_retrun_items[i].Edited)
				{
					continue;
				}
				for (int j = 0; j < oldRetrunEditeditems.Length; j++)
				{
					if (oldRetrunEditeditems[j].itemcode == edited_retrun_items[i].itemcode && oldRetrunEditeditems[j].stockid == edited_retrun_items[i].stockid && oldRetrunEditeditems[j].quantity == edited_retrun_items[i].quantity && oldRetrunEditeditems[j].unitid == edited_retrun_items[i].unitid && oldRetrunEditeditems[j].price == edited_retrun_items[i].price && oldRetrunEditeditems[j].discountprcnt == edited_retrun_items[i].discountprcnt && ((oldRetrunEditeditems[j].expirecode == 0 && !edited_retrun_items[i].expiring) || oldRetrunEditeditems[j].expiredate == edited_retrun_items[i].expiredate))
					{
						edited_retrun_items[i] = default(BillItem);
						oldRetrunEditeditems[j] = default(BillItem);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Pairs edited lines with stored rows equal in item, stock, quantity, unit, price and
		/// discount, and rewrites the stored row's expirecode to the edited line's. The row is
		/// found by its old expirecode, so only that row changes, and both entries are then
		/// cleared. Identical pairs were already cleared by FalseEdit.
		/// </summary>
		private void UpdateExpireDate(int orderid)
		{
			for (int i = 0; i < edited_retrun_items.Length; i++)
			{
				if (!edited_retrun_items[i].Edited)
				{
					continue;
				}
				for (int j = 0; j < oldRetrunEditeditems.Length; j++)
				{
					if (oldRetrunEditeditems[j].itemcode != edited_retrun_items[i].itemcode || oldRetrunEditeditems[j].stockid != edited_retrun_items[i].stockid || oldRetrunEditeditems[j].quantity != edited_retrun_items[i].quantity || oldRetrunEditeditems[j].unitid != edited_retrun_items[i].unitid || oldRetrunEditeditems[j].price != edited_retrun_items[i].price || oldRetrunEditeditems[j].discountprcnt != edited_retrun_items[i].discountprcnt)
					{
						continue;
					}
					int num = 0;
					BillItem billItem = edited_retrun_items[i];
					items items = new items();
					if (billItem.expiring)
					{
						num = items.GetExpireCode(billItem.itemcode, billItem.expiredate);
					}
					else
					{
						num = 0;
					}
					cn.cmd1.Parameters.Clear();
					// The new code is bound to @expirecode and the old one to @expirecode2, which
					// appears only in the WHERE clause. Quantity, price and discount can come from
					// the edited line because the pair matched on them.
					string cmdText = "update purchases set expirecode=@expirecode where orderid=@orderid and itemcode=@itemcode and stockid=@stockid and outquantity=@outquantity and unitid=@unitid and price=@price and discount=@discount and expirecode=@expirecode2";
					cn.pa_int();
					cn.pa.ParameterName = "@expirecode";
					cn.pa.Value = num;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@orderid";
					cn.pa.Value = orderid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@itemcode";
					cn.pa.Value = billItem.itemcode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@stockid";
					cn.pa.Value = billItem.stockid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@outquantity";
					cn.pa.Value = billItem.quantity;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@unitid";
					cn.pa.Value = billItem.unitid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@price";
					cn.pa.Value = billItem.price;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@discount";
					cn.pa.Value = billItem.discountprcnt;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@expirecode2";
					cn.pa.Value = oldRetrunEditeditems[j].expirecode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.cmd1.CommandText = cmdText;
					cn.cmd1.ExecuteNonQuery();
					edited_retrun_items[i] = default(BillItem);
					oldRetrunEditeditems[j] = default(BillItem);
					break;
				}
			}
		}
		/// <summary>
		/// Pairs edited lines with stored rows equal in item, expiry, quantity, unit, price and
		/// discount, and moves the stored row to the edited line's stock. The row is identified by
		/// its old stockid and old expirecode.
		/// </summary>
		private void UpdateStokId(int orderid)
		{
			for (int i = 0; i < edited_retrun_items.Length; i++)
			{
				if (!edited_retrun_items[i].Edited)
				{
					continue;
				}
				for (int j = 0; j < oldRetrunEditeditems.Length; j++)
				{
					// The expiry test passes when the stored row has code 0 and the edited line is
					// not expiring, or when the two date strings are equal.
					if (oldRetrunEditeditems[j].itemcode != edited_retrun_items[i].itemcode || ((oldRetrunEditeditems[j].expirecode != 0 || edited_retrun_items[i].expiring) && !(oldRetrunEditeditems[j].expiredate == edited_retrun_items[i].expiredate)) || oldRetrunEditeditems[j].quantity != edited_retrun_items[i].quantity || oldRetrunEditeditems[j].unitid != edited_retrun_items[i].unitid || oldRetrunEditeditems[j].price != edited_retrun_items[i].price || oldRetrunEditeditems[j].discountprcnt != edited_retrun_items[i].discountprcnt)
					{
						continue;
					}
					BillItem billItem = edited_retrun_items[i];
					cn.cmd1.Parameters.Clear();
					string cmdText = "update purchases set stockid=@stockid  where orderid=@orderid and itemcode=@itemcode and outquantity=@outquantity and unitid=@unitid and price=@price and discount=@discount and expirecode=@expirecode and stockid=@stockid2";
					cn.pa_int();
					cn.pa.ParameterName = "@stockid";
					cn.pa.Value = billItem.stockid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@orderid";
					cn.pa.Value = orderid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@itemcode";
					cn.pa.Value = billItem.itemcode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@outquantity";
					cn.pa.Value = billItem.quantity;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@unitid";
					cn.pa.Value = billItem.unitid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@price";
					cn.pa.Value = billItem.price;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@discount";
					cn.pa.Value = billItem.discountprcnt;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@expirecode";
					cn.pa.Value = oldRetrunEditeditems[j].expirecode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@stockid2";
					cn.pa.Value = oldRetrunEditeditems[j].stockid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.cmd1.CommandText = cmdText;
					cn.cmd1.ExecuteNonQuery();
					edited_retrun_items[i] = default(BillItem);
					oldRetrunEditeditems[j] = default(BillItem);
				}
			}
		}
		/// <summary>
		/// Reverses every stored row that still has an itemcode above 0. The branch net price is
		/// restored with setnetprice, then the purchases row is deleted by matching all its
		/// columns. The WHERE clause has no row key, so identical duplicate rows of the order are
		/// all removed by the first such delete.
		/// </summary>
		private void Undo_old_retrun_items(int orderid)
		{
			stocks stocks = new stocks();
			BillItem[] array = oldRetrunEditeditems;
			foreach (BillItem billItem in array)
			{
				if (billItem.itemcode > 0)
				{
					setnetprice(billItem, stocks.GetstockBranchID(billItem.stockid));
					cn.cmd1.Parameters.Clear();
					string cmdText = "delete from purchases   where orderid=@orderid and itemcode=@itemcode and outquantity=@outquantity and unitid=@unitid and price=@price and discount=@discount and stockid=@stockid and expirecode=@expirecode";
					cn.pa_int();
					cn.pa.ParameterName = "@orderid";
					cn.pa.Value = orderid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@itemcode";
					cn.pa.Value = billItem.itemcode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@outquantity";
					cn.pa.Value = billItem.quantity;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@unitid";
					cn.pa.Value = billItem.unitid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@price";
					cn.pa.Value = billItem.price;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_float();
					cn.pa.ParameterName = "@discount";
					cn.pa.Value = billItem.discountprcnt;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@stockid";
					cn.pa.Value = billItem.stockid;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.pa_int();
					cn.pa.ParameterName = "@expirecode";
					cn.pa.Value = billItem.expirecode;
					cn.cmd1.Parameters.Add(cn.pa);
					cn.cmd1.CommandText = cmdText;
					cn.cmd1.ExecuteNonQuery();
				}
			}
		}
		/// <summary>
		/// Reverse of setretrunnetprice: it adds the line's value back into the branch's stored net
		/// price. The line's base price is stored when there is no stored price or stock is zero or
		/// negative, and nothing changes if the prices already match. Example: 80 base units at
		/// 4.75, undoing 2 units of size 10 at 60, gives (80×4.75 + 2×60) / (80 + 20) = 500 / 100 =
		/// 5.0, the price before the return.
		/// </summary>
		private void setnetprice(BillItem x, int branchid)
		{
			items items = new items();
			units units = new units();
			double itemNetprice = 0.0;
			double num = 0.0;
			double num2 = 0.0;
			double unitQ = 0.0;
			itemNetprice = items.GetItemNetprice(x.itemcode, branchid);
			unitQ = units.GetUnitQ(x.unitid);
			num = Math.Round(x.netprice / unitQ, 6);
			if (itemNetprice == 0.0)
			{
				items.SetItemNetprice(x.itemcode, num, branchid);
				return;
			}
			if (num == itemNetprice)
			{
				return;
			}
			num2 = items.GetItemPureStock(x.itemcode, branchid);
			if (num2 == 0.0)
			{
				items.SetItemNetprice(x.itemcode, num, branchid);
				return;
			}
			// Negative stock is flipped positive for the comparisons. Every branch of this case
			// stores the line's base price.
			if (num2 < 0.0)
			{
				num2 *= -1.0;
				if (num2 == unitQ * x.quantity)
				{
					items.SetItemNetprice(x.itemcode, num, branchid);
				}
				else if (num2 > unitQ * x.quantity)
				{
					items.SetItemNetprice(x.itemcode, num, branchid);
				}
				else
				{
					items.SetItemNetprice(x.itemcode, num, branchid);
				}
			}
			else
			{
				num = Math.Round((num2 * itemNetprice + x.quantity * x.netprice) / (num2 + unitQ * x.quantity), 6);
				items.SetItemNetprice(x.itemcode, num, branchid);
			}
		}
		/// <summary>
		/// Deletes a return by number: the header row, the order's log rows, then a new deletion
		/// log row and the undo of its lines. orderid is read first because orderno finds it
		/// through the header row this method deletes.
		/// </summary>
		public void DelPurchaseRetrun(int reverseno)
		{
			int orderid = orderno(reverseno);
			cn.cmd1.Parameters.Clear();
			string cmdText = "delete from  suppliersaccounts where reverseno=@reverseno";
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = reverseno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.cmd1.ExecuteNonQuery();
			cn.cmd1.Parameters.Clear();
			cmdText = "delete from  suppsdatalogs where orderid=@orderid";
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			cn.pa.Value = orderid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.cmd1.ExecuteNonQuery();
			cn.cmd1.Parameters.Clear();
			cmdText = "insert into suppsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			// The deletion log row has orderid 0. The return number appears only in its notes,
			// placed before fixed text.
			cn.pa.Value = 0;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@empid";
			cn.pa.Value = users.EmpId;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@stationid";
			cn.pa.Value = Stationdata.StationID;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@nts";
			cn.pa.Value = reverseno + " تم حذف فاتورة مردوات مشتريات رقم";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.cmd1.ExecuteNonQuery();
			// An empty edited list makes GetRetrunEditedItems return every stored row of the
			// order, so Undo_old_retrun_items reverses the prices of all of them and deletes them.
			edited_retrun_items = new BillItem[0];
			oldRetrunEditeditems = GetRetrunEditedItems(orderid);
			Undo_old_retrun_items(orderid);
		}
		/// <summary>
		/// Loads a return header by number into a SuppProcess, mapping reverseno to Processno and
		/// debit to billsum. A missing row or an unparsable field throws out of the try. The
		/// finally still closes the shared rd, so the next command on cn can run.
		/// </summary>
		private SuppProcess getBill(int reverseno)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "select * from suppliersaccounts where reverseno=@reverseno";
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = reverseno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			SuppProcess result = default(SuppProcess);
			try
			{
				cn.rd.Read();
				result.orderid = int.Parse(cn.rd["orderid"].ToString());
				result.processid = int.Parse(cn.rd["processid"].ToString());
				result.edate = DateTime.Parse(cn.rd["edate"].ToString());
				result.Processno = int.Parse(cn.rd["reverseno"].ToString());
				result.reversebillno = int.Parse(cn.rd["reversebillno"].ToString());
				result.suppid = int.Parse(cn.rd["supplierid"].ToString());
				result.notes = cn.rd["notes"].ToString();
				result.substracted = double.Parse(cn.rd["substracted"].ToString());
				result.added = double.Parse(cn.rd["added"].ToString());
				result.billsum = double.Parse(cn.rd["debit"].ToString());
			}
			finally
			{
				cn.rd.Close();
			}
			return result;
		}
		/// <summary>
		/// Loads a return's header through getBill and its lines with item, unit and stock names
		/// for display. Item, unit and stock use inner joins, so a line whose related row is absent
		/// is not returned. The expiry join is outer, so lines without expiry stay.
		/// </summary>
		public BillItem[] GetRetrun(int reverseno, out SuppProcess bill)
		{
			bill = getBill(reverseno);
			cn.cmd1.Parameters.Clear();
			string cmdText = "SELECT purchases.itemcode, purchases.unitid, items.itemname, purchases.outquantity AS quantity, units.unitname, purchases.price, purchases.discount, stocks.stockname, ";
			cmdText += " purchases.stockid, purchases.netprice, purchases.expirecode, expires.expiredate FROM ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN ";
			cmdText += " units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			cn.pa.Value = bill.orderid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			BillItem[] array = new BillItem[0];
			while (cn.rd.Read())
			{
				Array.Resize(ref array, array.Length + 1);
				int num = array.Length - 1;
				array[num].itemcode = int.Parse(cn.rd["itemcode"].ToString());
				array[num].expirecode = int.Parse(cn.rd["expirecode"].ToString());
				array[num].unitid = int.Parse(cn.rd["unitid"].ToString());
				array[num].stockid = int.Parse(cn.rd["stockid"].ToString());
				array[num].quantity = double.Parse(cn.rd["quantity"].ToString());
				array[num].price = double.Parse(cn.rd["price"].ToString());
				array[num].discountprcnt = double.Parse(cn.rd["discount"].ToString());
				array[num].netprice = double.Parse(cn.rd["netprice"].ToString());
				if (array[num].expirecode != 0)
				{
					array[num].expiring = true;
					array[num].expiredate = cn.rd["expiredate"].ToString();
				}
				else
				{
					array[num].expiring = false;
				}
				array[num].item = cn.rd["itemname"].ToString();
				array[num].unit = cn.rd["unitname"].ToString();
				array[num].stock = cn.rd["stockname"].ToString();
			}
			cn.rd.Close();
			return array;
		}
		/// <summary>
		/// Returns the reverseno on the order's header row, or 0 when there is none. Only the first
		/// row read counts.
		/// </summary>
		public int getReversenoByOrderid(int orderid)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "select * from suppliersaccounts where orderid=@orderid";
			cn.pa_int();
			cn.pa.ParameterName = "@orderid";
			cn.pa.Value = orderid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			int result = 0;
			cn.rd.Read();
			if (cn.rd.HasRows)
			{
				result = int.Parse(cn.rd["reverseno"].ToString());
			}
			cn.rd.Close();
			return result;
		}
		/// <summary>
		/// Returns the supplierid of the first header whose billno matches, or 0 when none does.
		/// The filter is on billno, not reverseno.
		/// </summary>
		public int getsuppidbybillno(int billno)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "select * from suppliersaccounts where billno=@billno";
			cn.pa_int();
			cn.pa.ParameterName = "@billno";
			cn.pa.Value = billno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			int result = 0;
			cn.rd.Read();
			if (cn.rd.HasRows)
			{
				result = int.Parse(cn.rd["supplierid"].ToString());
			}
			cn.rd.Close();
			return result;
		}
		/// <summary>
		/// Returns the reversebillno of the return with this number, or 0 when no header matches.
		/// </summary>
		public int getbillnobyreverseno(int reverseno)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "select * from suppliersaccounts where reverseno=@reverseno";
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = reverseno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			int result = 0;
			cn.rd.Read();
			if (cn.rd.HasRows)
			{
				result = int.Parse(cn.rd["reversebillno"].ToString());
			}
			cn.rd.Close();
			return result;
		}
		/// <summary>
		/// Returns the remaining base quantity of a purchase bill's lines. For every order whose
		/// billno or reversebillno equals billno, each row's quantity is multiplied by its unit's
		/// quantity, and outgoing is subtracted from incoming. Results are grouped by item, expiry
		/// and stock, plus unit when units_separated. Example: 3 boxes of 12 bought and 10 units of
		/// quantity 1 returned leave 36 − 10 = 26.
		/// </summary>
		public BillItem[] Retrunable(int billno, params int[] reverseno)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "SELECT SUM(purchases.inquantity * units.quantity) - SUM(purchases.outquantity * units.quantity) AS q, purchases.itemcode , purchases.expirecode, purchases.stockid , expires.expiredate ";
			if (Versions.ProgramVersion.units_separated)
			{
				cmdText += " ,units.unitid";
			}
			cmdText += " FROM (((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN (SELECT orderid FROM suppliersaccounts  WHERE (billno = @billno) OR (reversebillno = @reversebillno)";
			// Passing a return number excludes that return's rows, so a return being edited sees
			// its own quantities as still available. Only the first extra number is used.
			if (reverseno.Length != 0)
			{
				cmdText += " AND (reverseno <> @reverseno) ";
			}
			cmdText += " )sps ON purchases.orderid = sps.orderid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)GROUP BY purchases.itemcode, purchases.expirecode, purchases.stockid , expires.expiredate ";
			if (Versions.ProgramVersion.units_separated)
			{
				cmdText += " ,units.unitid";
			}
			cn.pa_int();
			cn.pa.ParameterName = "@billno";
			cn.pa.Value = billno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@reversebillno";
			cn.pa.Value = billno;
			cn.cmd1.Parameters.Add(cn.pa);
			if (reverseno.Length != 0)
			{
				cn.pa_int();
				cn.pa.ParameterName = "@reverseno";
				cn.pa.Value = reverseno[0];
				cn.cmd1.Parameters.Add(cn.pa);
			}
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			BillItem[] array = new BillItem[0];
			while (cn.rd.Read())
			{
				Array.Resize(ref array, array.Length + 1);
				int num = array.Length - 1;
				array[num].itemcode = int.Parse(cn.rd["itemcode"].ToString());
				array[num].expirecode = int.Parse(cn.rd["expirecode"].ToString());
				if (array[num].expirecode != 0)
				{
					array[num].expiring = true;
					array[num].expiredate = cn.rd["expiredate"].ToString();
				}
				else
				{
					array[num].expiring = false;
				}
				array[num].stockid = int.Parse(cn.rd["stockid"].ToString());
				array[num].quantity = double.Parse(cn.rd["q"].ToString());
				if (Versions.ProgramVersion.units_separated)
				{
					array[num].unitid = int.Parse(cn.rd["unitid"].ToString());
				}
			}
			cn.rd.Close();
			return array;
		}
		/// <summary>
		/// Uses the same netting as Retrunable, then divides by the quantity of a display unit: the
		/// row's own unit when units_separated, otherwise the item's default unit. Names are added
		/// for display. Example: 26 base units shown in a unit of 12 give 2.1666…, kept as 2.167.
		/// </summary>
		public BillItem[] RetrunableItems(int billno, params int[] reverseno)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "SELECT (SUM(purchases.inquantity * units.quantity) - SUM(purchases.outquantity * units.quantity)) / units_1.quantity AS q, purchases.itemcode, purchases.expirecode, ";
			cmdText += " purchases.stockid, expires.expiredate, items.itemname, stocks.stockname, items.dunitid, units_1.unitname FROM ((((((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN ";
			cmdText += " (SELECT orderid FROM suppliersaccounts WHERE (billno = @billno) OR (reversebillno = @reversebillno)";
			if (reverseno.Length != 0)
			{
				cmdText += " AND (reverseno <> @reverseno) ";
			}
			cmdText += " ) sps ON purchases.orderid = sps.orderid) INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN stocks ON purchases.stockid = stocks.stockid) INNER JOIN units units_1 ON ";
			if (Versions.ProgramVersion.units_separated)
			{
				cmdText += " purchases.unitid  ";
			}
			else
			{
				cmdText += " items.dunitid  ";
			}
			cmdText += "= units_1.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) GROUP BY purchases.itemcode, purchases.expirecode, purchases.stockid, expires.expiredate, items.itemname, stocks.stockname, items.dunitid, units_1.unitname, units_1.quantity";
			cn.pa_int();
			cn.pa.ParameterName = "@billno";
			cn.pa.Value = billno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@reversebillno";
			cn.pa.Value = billno;
			cn.cmd1.Parameters.Add(cn.pa);
			if (reverseno.Length != 0)
			{
				cn.pa_int();
				cn.pa.ParameterName = "@reverseno";
				cn.pa.Value = reverseno[0];
				cn.cmd1.Parameters.Add(cn.pa);
			}
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			BillItem[] array = new BillItem[0];
			while (cn.rd.Read())
			{
				// Rows whose quantity rounds to 0 or less at 3 places are dropped, so a tiny
				// remainder left by unit division counts as nothing left.
				if (Math.Round(double.Parse(cn.rd["q"].ToString()), 3) <= 0.0)
				{
					continue;
				}
				Array.Resize(ref array, array.Length + 1);
				int num = array.Length - 1;
				array[num].itemcode = int.Parse(cn.rd["itemcode"].ToString());
				array[num].expirecode = int.Parse(cn.rd["expirecode"].ToString());
				if (array[num].expirecode != 0)
				{
					array[num].expiring = true;
					array[num].expiredate = cn.rd["expiredate"].ToString();
				}
				else
				{
					array[num].expiring = false;
				}
				array[num].stockid = int.Parse(cn.rd["stockid"].ToString());
				array[num].quantity = Math.Round(double.Parse(cn.rd["q"].ToString()), 3);
				array[num].item = cn.rd["itemname"].ToString();
				array[num].unit = cn.rd["unitname"].ToString();
				array[num].stock = cn.rd["stockname"].ToString();
			}
			cn.rd.Close();
			return array;
		}
		/// <summary>
		/// Returnable lines of a purchase bill, shaped for a selection list. When
		/// purchases.retrunedfrom_billno is false for the bill, the lines from
		/// purchases.GetBillItems for its order are returned unchanged. Otherwise remaining base
		/// quantities are netted and divided back into a unit, and the query form depends on
		/// whether any item appears on more than one purchases row of the bill.
		/// </summary>
		public BillItem[] RetrunableItems_select(int billno, params int[] reverseno)
		{
			string cmdText = "";
			purchases purchases = new purchases();
			if (!purchases.retrunedfrom_billno(billno))
			{
				cn.cmd1.Parameters.Clear();
				return purchases.GetBillItems(purchases.orderno(billno));
			}
			cn.cmd1.Parameters.Clear();
			// billno is written into the SQL text as a number. Any itemcode with more than one row
			// across the bill's orders selects the longer branch below.
			cn.cmd1.CommandText = " select itemcode,count( itemcode) as q from purchases  where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (billno = " + billno + ")) group by itemcode having count( itemcode) >1";
			cn.rd = cn.cmd1.ExecuteReader();
			BillItem[] array;
			bool hasRows = cn.rd.HasRows;
			cn.rd.Close();
			// Simple branch, one output row per purchase line. q is the item and expiry's
			// remaining base quantity (bought on the bill minus returned against it, excluding the
			// given return) divided by that line's unit quantity, and the price is the line's
			// netprice. Example: 24 base units left on a line bought in boxes of 12 give q 2.
			if (!hasRows)
			{
				cn.cmd1.Parameters.Clear();
				cmdText = " SELECT purchases.itemcode,itemname, purchases.unitid ,unitname,  purchases.netprice  as price,purchases.expirecode ,expiredate,   ";
				cmdText += "(select  q from ( select itemcode,sum(q) as q,expirecode   from (";
				cmdText += " select itemcode,(purchases.inquantity * units.quantity) as q,purchases.expirecode from purchases ";
				cmdText += " inner join units on units.unitid=purchases.unitid  where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (billno = @billno) )";
				cmdText += " union all    select itemcode,(purchases.outquantity * units.quantity*-1) as q,purchases.expirecode  from purchases";
				cmdText += " inner join units on units.unitid=purchases.unitid   where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (reversebillno =@billno)";
				if (reverseno.Length != 0)
				{
					cmdText += " AND (reverseno <> @reverseno) ";
				}
				cmdText += ")";
				cmdText += ") xx  group by itemcode,expirecode ";
				cmdText += ")dd     where dd.itemcode=purchases.itemcode and dd.expirecode =purchases.expirecode  )/vvvv.quantity  as q";
				cmdText += " from purchases  inner join units vvvv on purchases.unitid =vvvv.unitid inner join items on purchases.itemcode =items.itemcode ";
				cmdText += " left join  expires ON purchases.expirecode = expires.expirecode where orderid  in (SELECT OrderID FROM suppliersaccounts  WHERE (billno =@billno))   ";
			}
			else
			{
				cn.cmd1.Parameters.Clear();
				cmdText = "   select itemcode from ";
				cmdText = cmdText + " (select itemcode ,count(*) as f from purchases where orderid  in (SELECT OrderID FROM suppliersaccounts WHERE (billno =" + billno + "))";
				cmdText += " group by itemcode having count(*)=1) xxxxxxx ";
				cn.cmd1.CommandText = cmdText;
				cn.rd = cn.cmd1.ExecuteReader();
				// Builds an IN list of items that appear once. It starts with an empty-string
				// entry, each value adds itself plus a quote, comma and quote, and the last two
				// characters are cut. Items 5 and 9 give '','5','9'. No rows give '', so the IN
				// clause is never empty.
				string text = "'','";
				while (cn.rd.Read())
				{
					text = text + cn.rd[0].ToString() + "','";
				}
				cn.rd.Close();
				text = text.Remove(text.Length - 2);
				cn.cmd1.Parameters.Clear();
				// Collects item_expiry_baseprice keys whose item, expiry and price per base unit
				// occur in more than one order, unit and net price grouping. Lines with these keys
				// are shown in the item's default unit, with price and uq scaled to match. Their
				// rows then become identical, so the final DISTINCT merges them into one.
				string text2 = "select xxx from (select convert(varchar,itemcode)+'_'+convert(varchar,expirecode)+'_'+convert(varchar,netprice2) as xxx,count(*) as xc  from (";
				text2 += "select count(*) xx, itemcode,expirecode,netprice2 from (";
				text2 += "SELECT orderid ,purchases.itemcode, purchases.unitid ,purchases.netprice ,purchases.expirecode,netprice/units.quantity as netprice2 ,count (*) as x";
				text2 = text2 + " from purchases inner join units on units.unitid=purchases.unitid where orderid  in (SELECT OrderID FROM suppliersaccounts  WHERE (billno =" + billno + "))  ";
				text2 += " group by  orderid  ,purchases.itemcode,  purchases.unitid ,  purchases.netprice ,purchases.expirecode,units.quantity )xx group by itemcode,expirecode,netprice2 having count(*) >1   )xx ";
				text2 += " group by expirecode,itemcode,netprice2 )vvvvvv";
				cn.cmd1.CommandText = text2;
				cn.rd = cn.cmd1.ExecuteReader();
				string text3 = "'','";
				while (cn.rd.Read())
				{
					text3 = text3 + cn.rd[0].ToString() + "','";
				}
				cn.rd.Close();
				text3 = text3.Remove(text3.Length - 2);
				cn.cmd1.Parameters.Clear();
				// Lists items, apart from the once-only ones, that have exactly one combination of
				// expiry and base price. These are netted like the once-only items below.
				cmdText = " select itemcode,count(itemcode) from (select count(*) xx, itemcode,expirecode,netprice2 from ";
				cmdText += " (SELECT orderid ,purchases.itemcode, purchases.unitid ,purchases.netprice ,purchases.expirecode,";
				cmdText += " netprice/units.quantity as netprice2 ,count (*) as x from purchases inner join units on units.unitid=purchases.unitid ";
				cmdText = cmdText + " where orderid  in (SELECT OrderID FROM suppliersaccounts  WHERE (billno =" + billno + "))   group by  orderid  ,purchases.itemcode,  purchases.unitid ,";
				cmdText += " purchases.netprice ,purchases.expirecode,units.quantity )xx group by itemcode,expirecode,netprice2 )xxx ";
				cmdText = cmdText + "where convert(varchar,itemcode) not in (" + text + ") group by itemcode having count(itemcode)=1 ";
				cn.cmd1.CommandText = cmdText;
				cn.rd = cn.cmd1.ExecuteReader();
				string text4 = "'','";
				while (cn.rd.Read())
				{
					text4 = text4 + cn.rd[0].ToString() + "','";
				}
				cn.rd.Close();
				text4 = text4.Remove(text4.Length - 2);
				cn.cmd1.Parameters.Clear();
				// For items in either list, the remaining quantity is netted per item and expiry.
				// For all other items it is netted per item, expiry and base price, so lines
				// bought at different prices are offered separately. Each q is divided by uq, the
				// quantity of the unit shown.
				cmdText = " select distinct * from ( select kkk.* , ";
				cmdText = cmdText + " CASE WHEN convert(varchar,itemcode) in (" + text + ") or  convert(varchar,itemcode) in (" + text4 + ") THEN ";
				cmdText += " (select  q from (select itemcode,sum(q) as q,expirecode from ( ";
				cmdText += "  select itemcode,(purchases.inquantity * units.quantity) as q,purchases.expirecode from purchases  ";
				cmdText = cmdText + "   inner join units on units.unitid=purchases.unitid  where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (billno = " + billno + ") ) ";
				cmdText += "  union all    select itemcode,(purchases.outquantity * units.quantity*-1) as q,purchases.expirecode from purchases ";
				cmdText = cmdText + "  inner join units on units.unitid=purchases.unitid   where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (reversebillno =" + billno + ")";
				if (reverseno.Length != 0)
				{
					cmdText += " AND (reverseno <> @reverseno) ";
				}
				cmdText += " )  ) xx ";
				cmdText += "   group by itemcode,expirecode    )dd     where dd.itemcode=kkk.itemcode and dd.expirecode =kkk.expirecode)/uq";
				cmdText += " ELSE ";
				cmdText += "  (select  q from ( select itemcode,sum(q) as q,expirecode,price as price  from ( select itemcode,(purchases.inquantity * units.quantity) as q,";
				cmdText += "  purchases.expirecode,purchases.netprice/(units.quantity) as price from purchases  inner join units on units.unitid=purchases.unitid ";
				cmdText = cmdText + "  where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (billno = " + billno + ") ) union all    select itemcode,(purchases.outquantity * units.quantity*-1) as q, ";
				cmdText += " purchases.expirecode, purchases.price/ units.quantity as price from purchases inner join units on units.unitid=purchases.unitid ";
				cmdText = cmdText + "  where orderid in (SELECT OrderID FROM suppliersaccounts  WHERE (reversebillno =" + billno + ")";
				if (reverseno.Length != 0)
				{
					cmdText += " AND (reverseno <> @reverseno) ";
				}
				cmdText += "  )) xx  group by itemcode,expirecode,price)dd    ";
				// Prices are matched after rounding to one decimal. For example, base prices 2.46
				// and 2.54 both round to 2.5 and are treated as the same price.
				cmdText += "    where dd.itemcode=kkk.itemcode  and (round(dd.price,1)=round(kkk.netprice2,1) ) and dd.expirecode =kkk.expirecode  )/uq  ";
				cmdText += " END ";
				cmdText += " as q ";
				cmdText += "  from (SELECT purchases.itemcode,itemname, ";
				cmdText = cmdText + " CASE WHEN convert(varchar,purchases.itemcode)+'_'+convert(varchar,purchases.expirecode)+'_'+convert(varchar,purchases.netprice /vvvv.quantity) in (" + text3 + ") THEN ";
				cmdText += "   dunits.unitid ELSE purchases.unitid END as unitid,";
				cmdText = cmdText + " CASE WHEN convert(varchar,purchases.itemcode)+'_'+convert(varchar,purchases.expirecode)+'_'+convert(varchar,purchases.netprice /vvvv.quantity) in (" + text3 + ") THEN ";
				cmdText += " dunits.unitname ELSE vvvv.unitname END as unitname , ";
				cmdText = cmdText + " CASE WHEN convert(varchar,purchases.itemcode)+'_'+convert(varchar,purchases.expirecode)+'_'+convert(varchar,purchases.netprice /vvvv.quantity) in (" + text3 + ") THEN ";
				cmdText += " purchases.netprice /vvvv.quantity * dunits.quantity ELSE  purchases.netprice END as price,purchases.expirecode ,expiredate, ";
				cmdText = cmdText + " CASE WHEN convert(varchar,purchases.itemcode)+'_'+convert(varchar,purchases.expirecode)+'_'+convert(varchar,purchases.netprice /vvvv.quantity) in (" + text3 + ") THEN ";
				cmdText += " dunits.quantity  ELSE vvvv.quantity END as uq ";
				cmdText += " ,purchases.netprice /vvvv.quantity as netprice2  from";
				cmdText += " (";
				// Rows are first grouped by order, item, unit, net price and expiry, so repeated
				// identical lines within one order appear once.
				cmdText += " SELECT orderid ,purchases.itemcode, purchases.unitid ,purchases.netprice ,purchases.expirecode ,count (*) as x";
				cmdText = cmdText + " from purchases where orderid  in (SELECT OrderID FROM suppliersaccounts  WHERE (billno =" + billno + "))  ";
				cmdText += " group by  orderid  ,purchases.itemcode,  purchases.unitid ,  purchases.netprice ,purchases.expirecode ";
				cmdText += " )";
				cmdText += "  purchases  inner join units vvvv on purchases.unitid =vvvv.unitid inner join items on purchases.itemcode =items.itemcode";
				cmdText += "       inner join units dunits on dunits.unitid=items.dunitid  left join  expires ON purchases.expirecode = expires.expirecode  ";
				cmdText += " where orderid  in (SELECT OrderID FROM suppliersaccounts  WHERE (billno =@billno))  )kkk )nnnnn  ";
			}
			// @billno is bound for both branches. @reverseno is bound only when a return number
			// was passed, the only case in which the SQL text contains it.
			cn.pa_int();
			cn.pa.ParameterName = "@billno";
			cn.pa.Value = billno;
			cn.cmd1.Parameters.Add(cn.pa);
			if (reverseno.Length != 0)
			{
				cn.pa_int();
				cn.pa.ParameterName = "@reverseno";
				cn.pa.Value = reverseno[0];
				cn.cmd1.Parameters.Add(cn.pa);
			}
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			array = new BillItem[0];
			while (cn.rd.Read())
			{
				// Only rows whose quantity rounds above 0 at 3 places are kept. Their quantity is
				// stored in that rounded form.
				if (!(Math.Round(double.Parse(cn.rd["q"].ToString()), 3) > 0.0))
				{
					continue;
				}
				Array.Resize(ref array, array.Length + 1);
				int num = array.Length - 1;
				array[num].itemcode = int.Parse(cn.rd["itemcode"].ToString());
				array[num].expirecode = int.Parse(cn.rd["expirecode"].ToString());
				if (array[num].expirecode != 0)
				{
					array[num].expiring = true;
					array[num].expiredate = cn.rd["expiredate"].ToString();
				}
				else
				{
					array[num].expiring = false;
				}
				array[num].quantity = Math.Round(double.Parse(cn.rd["q"].ToString()), 3);
				array[num].netprice = double.Parse(cn.rd["price"].ToString());
				array[num].item = cn.rd["itemname"].ToString();
				array[num].unitid = int.Parse(cn.rd["unitid"].ToString());
				array[num].unit = cn.rd["unitname"].ToString();
			}
			cn.rd.Close();
			return array;
		}
		/// <summary>
		/// Totals the outgoing base quantity of one return per item, expiry and stock, plus unit
		/// when units_separated. Nothing is netted against purchases.
		/// </summary>
		public BillItem[] SumedRetrun(int reverseno)
		{
			cn.cmd1.Parameters.Clear();
			string cmdText = "SELECT SUM(purchases.outquantity * units.quantity)  AS q, purchases.itemcode , purchases.expirecode, purchases.stockid , expires.expiredate ";
			if (Versions.ProgramVersion.units_separated)
			{
				cmdText += " ,units.unitid";
			}
			cmdText += " FROM (((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN (SELECT orderid FROM suppliersaccounts  WHERE (reverseno = @reverseno) ";
			cmdText += " )sps ON purchases.orderid = sps.orderid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)GROUP BY purchases.itemcode, purchases.expirecode, purchases.stockid , expires.expiredate ";
			if (Versions.ProgramVersion.units_separated)
			{
				cmdText += " ,units.unitid";
			}
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = reverseno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			BillItem[] array = new BillItem[0];
			while (cn.rd.Read())
			{
				Array.Resize(ref array, array.Length + 1);
				int num = array.Length - 1;
				array[num].itemcode = int.Parse(cn.rd["itemcode"].ToString());
				array[num].expirecode = int.Parse(cn.rd["expirecode"].ToString());
				if (array[num].expirecode != 0)
				{
					array[num].expiring = true;
					array[num].expiredate = cn.rd["expiredate"].ToString();
				}
				else
				{
					array[num].expiring = false;
				}
				array[num].stockid = int.Parse(cn.rd["stockid"].ToString());
				array[num].quantity = double.Parse(cn.rd["q"].ToString());
				if (Versions.ProgramVersion.units_separated)
				{
					array[num].unitid = int.Parse(cn.rd["unitid"].ToString());
				}
			}
			cn.rd.Close();
			return array;
		}
		/// <summary>
		/// Reads a return header for editing. substracted is the return value, and added and the
		/// credit column come back through the out parameters. All three stay 0 when no header
		/// exists.
		/// </summary>
		public double Stating_Edit(int reverseno, out double added, out double billsum)
		{
			double result = 0.0;
			billsum = 0.0;
			added = 0.0;
			cn.cmd1.Parameters.Clear();
			string cmdText = "select * from suppliersaccounts where reverseno=@reverseno";
			cn.pa_int();
			cn.pa.ParameterName = "@reverseno";
			cn.pa.Value = reverseno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = cmdText;
			cn.rd = cn.cmd1.ExecuteReader();
			cn.rd.Read();
			if (cn.rd.HasRows)
			{
				result = double.Parse(cn.rd["substracted"].ToString());
				added = double.Parse(cn.rd["added"].ToString());
				billsum = double.Parse(cn.rd["credit"].ToString());
			}
			cn.rd.Close();
			return result;
		}
		/// <summary>
		/// Builds and shows the printed bill of a stored return. The report layout is chosen from
		/// program and settings flags. Item lines, a header row carrying the supplier's earlier
		/// balance, and an empty title are loaded into named tables of one DataSet, bound to the
		/// report, and then shown.
		/// </summary>
		public void printbill(int orderid, int suppid)
		{
			string cmdText = "SELECT items.itemname,";
			if (GeneralSetting.Settings.Purchases_PrintItemNote)
			{
				cmdText += " itemplace ,";
			}
			// sumi is the line total after a percentage discount. For example, 4 at 25 with
			// discount 10 gives 100 × 0.9 = 90.
			cmdText += " convert(varchar, purchases.outquantity  ) AS quantity, units.unitname, purchases.price, purchases.discount, (purchases.outquantity * purchases.price)  ";
			cmdText += " * (1 - (purchases.discount / 100)) AS sumi, stocks.stockname, purchases.netprice, expires.expiredate FROM ((((purchases INNER JOIN ";
			cmdText += " items ON purchases.itemcode = items.itemcode) INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN ";
			cmdText = cmdText + " expires ON purchases.expirecode = expires.expirecode) WHERE (purchases.orderid = " + orderid + ")";
			CrystalDecisions.CrystalReports.Engine.ReportClass reportClass;
			System.Data.DataSet dataSet = new System.Data.DataSet();
			if (Versions.ProgramVersion.CarsSystem)
			{
				reportClass = new Reports.bill_reports.bill_itemnote_expire_nounits();
			}
			else if (Sale_Stock.Expiring_Items || !Sale_Stock.NO_Control_Items)
			{
				if (GeneralSetting.Settings.Purchases_PrintItemNote)
				{
					reportClass = new Reports.bill_reports.bill_itemnote_expire();
				}
				else if (Versions.ProgramVersion.units_system)
				{
					reportClass = new Reports.bill_reports.billexpirunit();
				}
				else
				{
					reportClass = new Reports.bill_reports.billColored();
				}
			}
			else
			{
				if (GeneralSetting.Settings.Purchases_PrintItemNote)
				{
					reportClass = new Reports.bill_reports.bill_itemnote();
				}
				else
				{
					reportClass = new Reports.bill_reports.bill();
					// Only the plain bill layout gets a QR table. When the setting is on, an image
					// is made from the company name, tax record, and the header's date, total and
					// VAT, then stored as a byte array in a one-row table named QR.
					if (GeneralSetting.Settings.printSheekQR)
					{
						setsinfo setsinfo = new setsinfo();
						companyinfo info = setsinfo.getinfo();
						QR qR = new QR();
						qR.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
						qR.VATReg = info.taxRecord;
						// Only orderid and suppid are passed in, so the header is reloaded by
						// going from orderid to reverseno and then through getBill.
						int reverseno = getReversenoByOrderid(orderid);
						SuppProcess bill = getBill(reverseno);
						qR.DateTimeStr = bill.edate;
						qR.TotalAmt = bill.billsum;
						qR.VatAmt = bill.Total_VAT;
						System.Drawing.Bitmap value = QR_Code.GenerateQR(qR);
						System.Data.DataTable dataTable = new System.Data.DataTable("QR");
						System.Data.DataColumn dataColumn = new System.Data.DataColumn("QR");
						dataColumn.DataType = Type.GetType("System.Byte[]");
						dataTable.Columns.Add(dataColumn);
						System.Data.DataRow dataRow = dataTable.NewRow();
						System.Drawing.ImageConverter imageConverter = new System.Drawing.ImageConverter();
						dataRow["QR"] = (byte[])imageConverter.ConvertTo(value, typeof(byte[]));
						dataTable.Rows.Add(dataRow);
						cn.cmd1.Parameters.Clear();
						reportClass.Database.Tables["QR"].SetDataSource(dataTable);
						dataSet.Tables.Add(dataTable);
					}
					else
					{
						// With the setting off, the bill layout still gets a QR table, holding one
						// row with an empty string.
						cn.cmd1.Parameters.Clear();
						cn.cmd1.CommandText = "select '' as QR ";
						cn.da.SelectCommand = cn.cmd1;
						cn.da.Fill(dataSet, "QR");
						reportClass.Database.Tables["QR"].SetDataSource(dataSet.Tables["QR"]);
						cn.cmd1.Parameters.Clear();
					}
				}
			}
			cn.cmd1.Parameters.Clear();
			cn.cmd1.CommandText = cmdText;
			cn.da.SelectCommand = cn.cmd1;
			cn.da.Fill(dataSet, "billitems");
			reportClass.Database.Tables["billitems"].SetDataSource(dataSet.Tables["billitems"]);
			suppliers suppliers = new suppliers();
			double agentCredit = 0.0;
			double agentDebit = 0.0;
			// The supplier's earlier balance is fetched and written into the header query as the
			// literal columns precredit and predebit.
			suppliers.GetSuppPreAcc(suppid, orderid, out agentCredit, out agentDebit);
			cn.cmd1.Parameters.Clear();
			cmdText = "SELECT suppliers.suppname AS agent, processes.process,processes.proessid, suppliersaccounts.reverseno AS numb, suppliersaccounts.substracted, suppliersaccounts.added, ";
			cmdText = cmdText + " suppliersaccounts.debit AS billsum, suppliersaccounts.edate, suppliersaccounts.notes ," + agentCredit + " AS precredit, " + agentDebit + " AS predebit,Null as mndobname  FROM ((suppliersaccounts INNER JOIN suppliers ON  ";
			cmdText = cmdText + " suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) WHERE (suppliersaccounts.orderid = " + orderid + ")";
			cn.cmd1.CommandText = cmdText;
			cn.da.SelectCommand = cn.cmd1;
			cn.da.Fill(dataSet, "billdetail");
			reportClass.Database.Tables["billdetail"].SetDataSource(dataSet.Tables["billdetail"]);
			cn.cmd1.Parameters.Clear();
			// The title table holds one row with an empty string.
			cn.cmd1.CommandText = "select '' as title ";
			cn.da.SelectCommand = cn.cmd1;
			cn.da.Fill(dataSet, "title");
			reportClass.Database.Tables["title"].SetDataSource(dataSet.Tables["title"]);
			reportClass.SetDataSource(dataSet);
			new reportviewer(reportClass, false, new string[0]).Show();
		}
	}
}
