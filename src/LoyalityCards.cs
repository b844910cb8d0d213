/*
 * Stores and reads loyalty-card rows in the LoyalityCards table, and links a customer to a card
 * through the Cardid column of Delivery_customers. Every method runs its SQL through the one
 * command and reader held by the shared cn object, so each starts by clearing the command's
 * parameters and closes any reader it opens. SendLoyalityCard saves a card and picks insert or
 * update by the id. ALoyalityCard and undeleteableLoyalityCard are checks that the save and delete
 * methods do not call themselves.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class LoyalityCards
    {
        /// <summary>
        /// Connection helper shared by every method here. Its cmd1, pa and rd are reused from call
        /// to call, which is why each query begins with Parameters.Clear.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns true when no other card holds this card number. The query matches the same
        /// LoyalityCardNo under a different id, so a card being edited is not counted against
        /// itself. Example: saving id 5 with number A1 while id 7 holds A1 returns false; if only
        /// id 5 holds A1 it returns true.
        /// </summary>
        public bool ALoyalityCard(LoyalityCard x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from LoyalityCards where LoyalityCardNo=@LoyalityCardNo  and LoyalityCardid <>@LoyalityCardid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@LoyalityCardNo";
            cn.pa.Value = x.LoyalityCardNo;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@LoyalityCardid";
            cn.pa.Value = x.LoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows tells whether any row matched. The result of the Read call above is not
            // used.
            bool exists = cn.rd.HasRows;
            cn.rd.Close();
            return !exists;
        }

        /// <summary>
        /// Inserts when the id is 0 and updates otherwise, then returns the id. After an insert,
        /// that id is the new identity from AddingLoyalityCard, assigned back onto x first.
        /// </summary>
        public int SendLoyalityCard(LoyalityCard x)
        {
            
            if (x.LoyalityCardid == 0)
            {
                x.LoyalityCardid = AddingLoyalityCard(x);
            }
            else
            {
                EditLoyalityCard(x);
            }

            return x.LoyalityCardid;
        }

        /// <summary>
        /// Returns true when at least one order references the card through orders.Cardid. top 1
        /// lets the query stop at the first match.
        /// </summary>
        public bool undeleteableLoyalityCard(int eLoyalityCardid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select  top 1 * from orders where Cardid=@eLoyalityCardid";

            cn.pa_int();
            cn.pa.ParameterName = "@eLoyalityCardid";
            cn.pa.Value = eLoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool exists = cn.rd.HasRows;
            cn.rd.Close();
            if (exists)
                return true;
                
            return false;
        }

        /// <summary>
        /// Deletes the card row by id without consulting orders or customers. The
        /// undeleteableLoyalityCard check is a separate call.
        /// </summary>
        public void DeleteLoyalityCard(int eLoyalityCardid)
        {
            
            
            cn.cmd1.Parameters.Clear();
            string s = "delete from LoyalityCards where LoyalityCardid=@eLoyalityCardid";

            cn.pa_int();
            cn.pa.ParameterName = "@eLoyalityCardid";
            cn.pa.Value = eLoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
       

        /// <summary>
        /// Loads one card by id into a new LoyalityCard. Read's result is not checked, so the id
        /// must exist. Each column goes through ToString and a Parse. The finally block closes the
        /// shared reader even if a parse throws, so the next query can open one.
        /// </summary>
        public LoyalityCard GetLoyalityCard(int x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from LoyalityCards  where LoyalityCardid=@eLoyalityCardid";


            cn.pa_int();
            cn.pa.ParameterName = "@eLoyalityCardid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            LoyalityCard oLoyalityCard;
            oLoyalityCard = new LoyalityCard();
            try
            {
                cn.rd.Read();
           
            
            
                oLoyalityCard.LoyalityCardid = int.Parse(cn.rd["LoyalityCardid"].ToString());
                oLoyalityCard.LoyalityCardNo =cn.rd["LoyalityCardNo"].ToString();
                oLoyalityCard.CardsCategoryid = int.Parse(cn.rd["CardsCategoryid"].ToString());
                oLoyalityCard.CustID = int.Parse(cn.rd["CustID"].ToString());
                oLoyalityCard.AddingDate = DateTime.Parse(cn.rd["AddingDate"].ToString());
                oLoyalityCard.SpecialCard = bool.Parse(cn.rd["SpecialCard"].ToString());
             
           
            }
            finally
            {
                cn.rd.Close();
            }
            return oLoyalityCard;
        }
        /// <summary>
        /// Returns the card id stored on the customer's Delivery_customers row, the same column
        /// SetCustCardID writes. Only the first row read is used.
        /// </summary>
        public int getCustCardID(int custid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from Delivery_customers  where CustID=" + custid.ToString();
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            int f = 0;
            try
            {
                cn.rd.Read();
                f = int.Parse(cn.rd["Cardid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return f;
        }

        /// <summary>
        /// Returns the highest LoyalityCardid among the customer's cards. With no cards MAX gives
        /// NULL, whose text TryParse rejects, so the result is 0.
        /// </summary>
        public int getLastCustCardID(int custid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select max(LoyalityCardid) from LoyalityCards  where CustID=" + custid.ToString();
            cn.cmd1.CommandText = s;
            s = cn.cmd1.ExecuteScalar().ToString();
            int f = 0;
            int.TryParse(s, out f);
            // ExecuteScalar does not use cn.rd. This closes whatever reader the shared object
            // still holds, when one is set.
            if (cn.rd != null)
                cn.rd.Close();
            return f;
        }

        /// <summary>
        /// Points the customer's Delivery_customers row at the given card. A custid that matches no
        /// row changes nothing.
        /// </summary>
        public void SetCustCardID(int custid, int cardid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update Delivery_customers set Cardid=" + cardid.ToString() + " where  CustID=" + custid.ToString();
            cn.cmd1.CommandText = s;
             cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns all of the customer's cards, highest id first. The result is an empty array when
        /// there are none.
        /// </summary>
        public LoyalityCard[] GetCustLoyalityCards(int custid)
        {
            LoyalityCard[] myArray = new LoyalityCard[0];
            cn.cmd1.Parameters.Clear();
            string s = "select * from LoyalityCards where custid=" + custid.ToString() + " order by LoyalityCardid desc";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {

                int ix = myArray.Length;
                
                // The array grows by one slot per row read, so its length equals the number of
                // rows processed so far.
                Array.Resize<LoyalityCard>(ref myArray, ix + 1);

                myArray[ix].LoyalityCardid  = int.Parse(cn.rd["LoyalityCardid"].ToString());
                myArray[ix].LoyalityCardNo = cn.rd["LoyalityCardNo"].ToString();
                myArray[ix].CardsCategoryid  = int.Parse(cn.rd["CardsCategoryid"].ToString());
                myArray[ix].CustID   = int.Parse(cn.rd["CustID"].ToString());
                myArray[ix].AddingDate = DateTime.Parse(cn.rd["AddingDate"].ToString());
                myArray[ix].SpecialCard  = bool.Parse(cn.rd["SpecialCard"].ToString());
          

            }
            cn.rd.Close();

            return myArray;

        }

        

         /// <summary>
         /// Inserts the card and returns its id, returned by the same statement that inserts it.
         /// </summary>
         private int AddingLoyalityCard(LoyalityCard x)
        {
            cn.cmd1.Parameters.Clear();

            // SCOPE_IDENTITY in the same batch returns the identity created by this insert, not
            // one created by an insert in another session.
            string s = "insert into LoyalityCards (LoyalityCardNo,CardsCategoryid,CustID,AddingDate,SpecialCard) values(@LoyalityCardNo,@CardsCategoryid,@CustID,@AddingDate,@SpecialCard); select SCOPE_IDENTITY()";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@LoyalityCardNo";
            cn.pa.Value = x.LoyalityCardNo ;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@CardsCategoryid";
            cn.pa.Value = x.CardsCategoryid ;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@CustID";
            cn.pa.Value = x.CustID ;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.pa_date();
            cn.pa.ParameterName = "@AddingDate";
            cn.pa.Value = x.AddingDate ;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@SpecialCard";
            cn.pa.Value = x.SpecialCard ;
            cn.cmd1.Parameters.Add(cn.pa);
          
            cn.cmd1.CommandText = s;
            
            // The identity comes back as a numeric value, so it is read as text and parsed. The
            // method returns 0 if parsing fails.
            s = cn.cmd1.ExecuteScalar().ToString();
            int f = 0;
            int.TryParse(s, out f);

            

            return f;
        }
        /// <summary>
        /// Overwrites all five data columns of the row whose LoyalityCardid matches. The
        /// affected-row count is ignored, so an unknown id changes nothing and raises no error.
        /// </summary>
        private void EditLoyalityCard(LoyalityCard x)
        {
            cn.cmd1.Parameters.Clear();

            string s = "update LoyalityCards set LoyalityCardNo=@LoyalityCardNo ,CardsCategoryid=@CardsCategoryid, CustID=@CustID,AddingDate=@AddingDate,SpecialCard=@SpecialCard   where LoyalityCardid=@LoyalityCardid" ;
                
            cn.pa_Varchar();
            cn.pa.ParameterName = "@LoyalityCardNo";
            cn.pa.Value = x.LoyalityCardNo;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@CardsCategoryid";
            cn.pa.Value = x.CardsCategoryid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@CustID";
            cn.pa.Value = x.CustID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.ParameterName = "@AddingDate";
            cn.pa.Value = x.AddingDate;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@SpecialCard";
            cn.pa.Value = x.SpecialCard;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@LoyalityCardid";
            cn.pa.Value = x.LoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
