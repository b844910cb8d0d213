/*
 * Reads and writes bank records and computes bank balances through one shared field, cn, whose
 * command cmd1, parameter slot pa and reader rd are reused by every method. Each call clears the
 * command's parameters, builds its SQL, adds parameters through the pa_* helpers, runs the command
 * and closes the reader before returning, so calls must not overlap. SendBank saves a bank by
 * choosing insert or update. DeleteBank sets the bank's i flag when undeleteableBank finds other
 * tables referring to it, and removes the row otherwise. Balances are outer sums over signed
 * subtotals from many tables combined with union all.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sales_Stocks
{
    class banks
    {
        /// <summary>
        /// One instance serves every method of this object, so its command still carries the
        /// previous call's parameters and text; that is why each method starts with
        /// Parameters.Clear and closes cn.rd before the next command runs on cmd1.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// count(*) always yields one row, so HasRows is normally true; if it were not, sql1 would
        /// still hold the query text, TryParse would fail and 0 would be returned.
        /// </summary>
        public int banksCount()
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "select count(*) from banks ";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            cn.rd.Read();
            // The count is read as text into sql1, reusing the variable, and parsed just below.
            if (cn.rd.HasRows) sql1 = cn.rd[0].ToString();

            int.TryParse(sql1, out i);
            cn.rd.Close();
            return i;
        }
        public bool ABank(Bank x)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "select * from Banks where bankname=@bankname  and bankid <>@bankid";
            // Each parameter follows the same sequence: a pa_* call for its type, then name and
            // value, then Add to cmd1.
            cn.pa_Varchar();
            cn.pa.ParameterName = "@bankname"; cn.pa.Value = x.bankname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid"; cn.pa.Value = x.bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows is tested after Read, so a single matching row is enough to make the result
            // false.
            bool o = !cn.rd.HasRows;
            cn.rd.Close();
            return o;
        }
        /// <summary>
        /// A bankid of 0 marks a bank not yet stored, so it is inserted; any other id updates that
        /// row.
        /// </summary>
        public void SendBank(Bank x)
        {
            if (x.bankid == 0) { AddingBank(x); } else { EditBank(x); }
        }
        /// <summary>
        /// Returns true as soon as any of seven tables refers to the bank: banksmoves, orders,
        /// suppliersaccounts, stations through dbankid, incoming, expensing and bankstransfers on
        /// either side. Each check fetches at most one row with top 1, then closes the reader and
        /// clears the parameters before the next query. Returns false only when all seven come back
        /// empty.
        /// </summary>
        public bool undeleteableBank(int ebankid)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "select  top 1 * from banksmoves where bankid=@ebankid";
            cn.pa_int();
            cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // The result is copied out before Close because the reader is replaced by the next
            // query.
            Boolean finded = cn.rd.HasRows; cn.rd.Close();
            if (finded) return true;
            else {
                cn.cmd1.Parameters.Clear();
                sql1 = "select top 1 * from orders where bankid=@ebankid";
                cn.pa_int();
                cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql1;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                finded = cn.rd.HasRows; cn.rd.Close();
                if (finded) return true;
                else {
                    cn.cmd1.Parameters.Clear();
                    sql1 = "select  top 1 * from suppliersaccounts where bankid=@ebankid";
                    cn.pa_int();
                    cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = sql1;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    finded = cn.rd.HasRows; cn.rd.Close();
                    if (finded) return true;
                    else
                    {
                        cn.cmd1.Parameters.Clear();
                        sql1 = "select  top 1 * from stations where dbankid=@ebankid";
                        cn.pa_int();
                        cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.cmd1.CommandText = sql1;
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        finded = cn.rd.HasRows; cn.rd.Close();
                        if (finded) return true;  
                        else {
                            cn.cmd1.Parameters.Clear();
                            sql1 = "select  top 1 * from incoming where bankid=@ebankid";
                            cn.pa_int();
                            cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.cmd1.CommandText = sql1;
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read();
                            finded = cn.rd.HasRows; cn.rd.Close();
                            if (finded) return true;
                            else {
                                cn.cmd1.Parameters.Clear();
                                sql1 = "select  top 1 * from expensing where bankid=@ebankid";
                                cn.pa_int();
                                cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                                cn.cmd1.Parameters.Add(cn.pa);
                                cn.cmd1.CommandText = sql1;
                                cn.rd = cn.cmd1.ExecuteReader();
                                cn.rd.Read();
                                finded = cn.rd.HasRows; cn.rd.Close();
                                if (finded) return true;
                                else {
                                    cn.cmd1.Parameters.Clear();
                                    // A transfer counts whether the bank received or sent it; the
                                    // same id is bound twice, as @ebankid and @ebankid2, one for
                                    // each side of the or.
                                    sql1 = "select  top 1 * from bankstransfers where inbankid=@ebankid or outbankid=@ebankid2";
                                    cn.pa_int();
                                    cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                                    cn.cmd1.Parameters.Add(cn.pa);cn.pa_int();
                                    cn.pa.ParameterName = "@ebankid2"; cn.pa.Value = ebankid;
                                    cn.cmd1.Parameters.Add(cn.pa);
                                    cn.cmd1.CommandText = sql1;
                                    cn.rd = cn.cmd1.ExecuteReader();
                                    cn.rd.Read();
                                    finded = cn.rd.HasRows; cn.rd.Close();
                                    if (finded) return true;
                                    else return false;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A bank that other records refer to stays in Banks with i set to true; a bank nothing
        /// refers to is deleted outright. UndoDeleteBank can reverse only the first case, since a
        /// removed row is gone.
        /// </summary>
        public void DeleteBank(int ebankid)
        {
            if (undeleteableBank(ebankid))
            {
                cn.cmd1.Parameters.Clear();
                string sql1 = "update Banks set i =@i where bankid=@ebankid";
                cn.pa_bool();
                cn.pa.ParameterName = "@i"; cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql1;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                string sql1 = "delete from Banks where bankid=@ebankid";
                cn.pa_int();
                cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql1;
                cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Clears the i flag that DeleteBank sets on referenced banks; for an id whose row was
        /// deleted the update matches nothing.
        /// </summary>
        public void UndoDeleteBank(int ebankid)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "update Banks set i =@i where bankid=@ebankid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value =false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@ebankid"; cn.pa.Value = ebankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.cmd1.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Read's result is not checked, so for an unknown id the column reads throw and the
        /// exception propagates, while finally still closes the reader. Each column must be
        /// non-null text that int.Parse or bool.Parse accepts, since DBNull turns into an empty
        /// string.
        /// </summary>
        public Bank GetBank(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "select * from Banks  where bankid=@ebankid";
            cn.pa_int();
            cn.pa.ParameterName = "@ebankid"; cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            Bank bank = new Bank();
            try
            {
                cn.rd.Read();
                bank.bankid = int.Parse(cn.rd["bankid"].ToString());
                bank.bankname = cn.rd["bankname"].ToString();
                bank.branchid = int.Parse(cn.rd["branchid"].ToString());
                bank.notes = cn.rd["notes"].ToString();
                bank.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return bank;
        }
        /// <summary>
        /// Takes a comma-separated list of bank ids and returns those banks ordered by name. Each
        /// piece is trimmed and kept only if it parses as an int, then written back with
        /// int.ToString, so the in list holds only numbers. Example: " 3, x,12" gives the clause in
        /// (3,12). An empty or null string, or one with no valid ids, becomes in (-1). branchid is
        /// not read here and keeps its default.
        /// </summary>
        public Bank[] GetShiftBanks(string shiftsbankscodes)
        {
            Bank[] banklist = new Bank[0];
            cn.cmd1.Parameters.Clear();
            if (shiftsbankscodes == "") shiftsbankscodes = "-1";
            List<string> codes = new List<string>();
            foreach (string code in (shiftsbankscodes ?? "").Split(','))
            {
                int id;
                if (int.TryParse(code.Trim(), out id)) codes.Add(id.ToString());
            }
            // Keeps the in list from being empty, which would not be valid SQL.
            if (codes.Count == 0) codes.Add("-1");
            string sql1 = "select * from Banks where bankid in (" + string.Join(",", codes) + ") order by bankname";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = banklist.Length;
                // Array.Resize grows the array by one and the new slot holds default(Bank); its
                // fields are then written in place, which requires Bank to be a value type.
                Array.Resize(ref banklist, i + 1);
                banklist[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                banklist[i].bankname = cn.rd["bankname"].ToString();
                banklist[i].notes = cn.rd["notes"].ToString();
                banklist[i].i = bool.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return banklist;
        }
        /// <summary>
        /// branchid is an int, so concatenating it puts only digits and a possible minus sign into
        /// the SQL.
        /// </summary>
        public Bank[] GetBranchBanks(int branchid)
        {
            Bank[] banklist = new Bank[0];
            cn.cmd1.Parameters.Clear();
            string sql1 = "select * from Banks  where branchid=" + branchid.ToString() + " order by bankname";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = banklist.Length;
                Array.Resize(ref banklist, i + 1);
                banklist[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                banklist[i].bankname = cn.rd["bankname"].ToString();
                banklist[i].branchid = int.Parse(cn.rd["branchid"].ToString());
                banklist[i].notes = cn.rd["notes"].ToString();
                banklist[i].i = bool.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return banklist;
        }
        /// <summary>
        /// Returns every bank, including those DeleteBank flagged with i, ordered by name; callers
        /// must test i themselves to leave flagged banks out.
        /// </summary>
        public Bank[] GetAllBanks()
        {
            Bank[] banklist = new Bank[0];
            cn.cmd1.Parameters.Clear();
            string sql1 = "select * from Banks order by bankname";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = banklist.Length;
                Array.Resize(ref banklist, i + 1);
                banklist[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                banklist[i].bankname = cn.rd["bankname"].ToString();
                banklist[i].branchid = int.Parse(cn.rd["branchid"].ToString());
                banklist[i].notes = cn.rd["notes"].ToString();
                banklist[i].i = bool.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return banklist;
        }
        /// <summary>
        /// bankid and i are not in the insert's column list, so only name, branch and notes come
        /// from x.
        /// </summary>
        private void AddingBank(Bank x)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "insert into Banks (bankname,branchid,notes) values(@bankname,@branchid,@notes)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@bankname"; cn.pa.Value = x.bankname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// i is not touched here, so saving a flagged bank keeps its flag.
        /// </summary>
        private void EditBank(Bank x)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "update Banks set bankname=@bankname ,branchid=@branchid, notes=@notes   where bankid=@bankid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@bankname"; cn.pa.Value = x.bankname;
            cn.cmd1.Parameters.Add(cn.pa);cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value =  x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid"; cn.pa.Value = x.bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Lists each bank with its opening amount, the inamount of its banksmoves row with
        /// processid 0 that SaveStartValue writes. The left join keeps banks without such a row;
        /// their inamount is NULL, whose empty text fails TryParse and leaves StartValue at 0. A
        /// bank with several processid-0 rows would appear once per row. Only bankid, bankname and
        /// StartValue are filled.
        /// </summary>
        public Bank[] GetBanksStartvalue()
        {
            Bank[] banklist = new Bank[0];
            cn.cmd1.Parameters.Clear();
            string sql1 = "SELECT banks.bankid, banks.bankname, derivedtbl_1.inamount FROM (banks LEFT OUTER JOIN (SELECT bankid, inamount " ;
            sql1 += " FROM banksmoves WHERE (processid = 0)) derivedtbl_1 ON banks.bankid = derivedtbl_1.bankid) ORDER BY banks.bankname";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = banklist.Length;
                Array.Resize(ref banklist, i + 1);
                banklist[i].bankid = int.Parse(cn.rd["bankid"].ToString());
                banklist[i].bankname = cn.rd["bankname"].ToString();
                // TryParse writes directly into the StartValue field of the array element.
                double.TryParse(cn.rd["inamount"].ToString(), out banklist[i].StartValue);
            }
            cn.rd.Close();
            return banklist;
        }
        /// <summary>
        /// Same join as GetBanksStartvalue restricted to one bank, with the int id concatenated
        /// into the where clause. An unknown id leaves no row, so the column reads after Read
        /// throw, and finally closes the reader.
        /// </summary>
        public Bank GetBank_Startvalue(int bankid)
        {
            Bank res = new Bank();
            cn.cmd1.Parameters.Clear();
            string sql1 = "SELECT banks.bankid, banks.bankname, derivedtbl_1.inamount FROM (banks LEFT OUTER JOIN (SELECT bankid, inamount ";
            sql1 += " FROM banksmoves WHERE (processid = 0)) derivedtbl_1 ON banks.bankid = derivedtbl_1.bankid) where banks.bankid=" + bankid.ToString() + " ";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            try
            {
                cn.rd.Read();
                res.bankid = int.Parse(cn.rd["bankid"].ToString());
                res.bankname = cn.rd["bankname"].ToString();
                double.TryParse(cn.rd["inamount"].ToString(), out res.StartValue);
            }
            finally
            {
                cn.rd.Close();
            }
            return res;
        }

        /// <summary>
        /// Stores a bank's opening balance as its banksmoves row with processid 0. An amount of
        /// exactly 0 deletes that row instead of storing zero. Any other amount, negative included,
        /// updates the existing row or inserts one. Example: saving 1500 for bank 2 with no row
        /// inserts inamount 1500 and outamount 0; saving 0 later deletes it.
        /// </summary>
        public void SaveStartValue(int bankid, double amount)
        {
            if (amount == 0)
            {
                cn.cmd1.Parameters.Clear();
                string sql1 = "delete from banksmoves where bankid=@bankid and processid=@processid";
                cn.pa_int();
                cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@processid"; cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql1;
                cn.cmd1.ExecuteNonQuery();
            }
            else {
                cn.cmd1.Parameters.Clear();
                string sql1 = "select * from banksmoves where bankid=@bankid and processid=@processid";
                cn.pa_int();
                cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@processid"; cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql1;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                bool e = cn.rd.HasRows;
                cn.rd.Close();
                // Cleared again because the lookup's @bankid and @processid are still attached and
                // are added anew below.
                cn.cmd1.Parameters.Clear();
                // The update also stamps pdate and ptime with the server's GETDATE(); the insert
                // does not set those columns and fixes outamount at 0.
                if (e)
                {
                    sql1 = "update  banksmoves set pdate=GETDATE(),ptime=GETDATE() ,inamount=@amount,empid=@empid,stationid=@stationid where bankid=@bankid and processid=@processid";
                }
                else
                {
                    sql1 = "insert into banksmoves (inamount,outamount,empid,stationid,bankid ,processid)values (@amount,0,@empid,@stationid,@bankid,@processid)";
                }

                // Both statements use the same five parameter names, so one parameter set serves
                // whichever was chosen. The employee and station come from users.EmpId and
                // Stationdata.StationID.
                cn.pa_float();
                cn.pa.ParameterName = "@amount"; cn.pa.Value = amount;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@processid"; cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql1;
                cn.cmd1.ExecuteNonQuery();
                
            }
        }
        /// <summary>
        /// Computes the current balance as one outer sum over signed subtotals. Banksmoves
        /// contributes inamount minus outamount, including the processid 0 opening row. Received
        /// transfers count plus on the receiving side and minus on the sending side. Orders,
        /// suppliersaccounts, expensing and incoming add signed debit, credit or amount values.
        /// Example: banksmoves 500 in and 200 out, expensing 50 and incoming 20 give 300 - 50 + 20
        /// = 270.
        /// </summary>
        public double GetBankBalance(int bankid)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = " select sum(amount) from (" ;
            sql1 += " SELECT bankid, SUM(inamount) - SUM(outamount) AS amount FROM banksmoves GROUP BY bankid ";
            sql1 += " union all SELECT inbankid AS bankid, SUM(amount) AS amount FROM bankstransfers where recieved=1 GROUP BY inbankid " ;
            sql1 += " union all SELECT outbankid AS bankid, SUM(amount) * - 1 AS amount FROM bankstransfers where recieved=1 GROUP BY outbankid";
            // In orders, debit lowers the balance when checkno is nonzero or processid is 7, and
            // credit raises it when checkno is nonzero or processid is 6 or 28.
            sql1 += " union all SELECT BankID, SUM(debit)*-1 AS amount FROM orders WHERE (checkno <> 0) or processid=7 GROUP BY BankID " ;
            sql1 += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE (checkno <> 0) or processid=6 or processid=28 GROUP BY BankID";
            // Rows with processid 5 add credit to BankID and bank2debit to Bank2ID, so one order
            // can raise two banks.
            sql1 += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE processid=5 GROUP BY BankID";
            sql1 += " union all SELECT bank2id as BankID, SUM(bank2debit) AS amount FROM orders WHERE processid=5 GROUP BY Bank2ID";
            sql1 += " union all SELECT BankID, SUM(debit) * - 1 AS amount FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID " ;
            sql1 += " union all SELECT BankID, SUM(credit)  AS amount FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID " ;
            sql1 += " union all  SELECT bankid, SUM(amount)* - 1 AS amount FROM expensing GROUP BY bankid" ;
            sql1 += " union all  SELECT bankid, SUM(amount) AS amount FROM incoming GROUP BY bankid";
            sql1 += " ) bankier ";
            // A bankid of 0 adds no filter, so the result is the total over all banks.
            if(bankid!=0)sql1+=" where bankier.bankid="+bankid.ToString();
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            double amount=0;
            cn.rd.Read();
            // An aggregate without group by returns one row; when nothing matches, the sum is
            // NULL, its empty text fails TryParse and 0 is returned. The result is rounded to two
            // decimals, so 270.456 becomes 270.46.
            if (cn.rd.HasRows)double.TryParse(cn.rd[0].ToString(), out amount);
            cn.rd.Close();            
            return Math.Round(amount,2);
        }
        public double GetBankBalanceInDate(int bankid,DateTime predate)
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = " select sum(amount) from (";
            sql1 += " SELECT bankid, SUM(inamount) - SUM(outamount) AS amount FROM banksmoves where edate < @d1 and banksmoves.processid<>0  GROUP BY bankid union all";
            sql1 += "  SELECT inbankid AS bankid, SUM(amount) AS amount FROM bankstransfers where recieved=1  and edate < @d1 GROUP BY inbankid ";
            sql1 += " union all SELECT outbankid AS bankid, SUM(amount) * - 1 AS amount FROM bankstransfers where recieved=1  and edate < @d1 GROUP BY outbankid";
            sql1 += " union all SELECT BankID, SUM(debit)*-1 AS amount FROM orders WHERE ((checkno <> 0) or processid=7 ) and edate < @d1 GROUP BY BankID ";
            sql1 += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE ( (checkno <> 0) or processid=6 or processid=28 ) and edate < @d1  GROUP BY BankID";
            sql1 += " union all SELECT BankID, SUM(credit) AS amount FROM orders WHERE  processid=5  and edate < @d1 GROUP BY BankID";
            sql1 += " union all SELECT Bank2ID as BankID, SUM(bank2debit) AS amount FROM orders WHERE  processid=5  and edate < @d1 GROUP BY Bank2ID";
            sql1 += " union all SELECT BankID, SUM(debit) * - 1 AS amount FROM suppliersaccounts WHERE (checkno <> 0)  and edate < @d1 GROUP BY BankID ";
            sql1 += " union all SELECT BankID, SUM(credit)  AS amount FROM suppliersaccounts WHERE (checkno <> 0) and edate < @d1 GROUP BY BankID ";
            sql1 += " union all  SELECT bankid, SUM(amount)* - 1 AS amount FROM expensing  where edate < @d1 GROUP BY bankid";
            sql1 += " union all  SELECT bankid, SUM(amount) AS amount FROM incoming  where edate < @d1 GROUP BY bankid";
            sql1 += " ) bankier ";
            if (bankid != 0) sql1 += " where bankier.bankid=" + bankid.ToString();
            cn.pa_date();
            cn.pa.ParameterName = "@d1"; cn.pa.Value =predate.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            double amount = 0;
            cn.rd.Read();
            if (cn.rd.HasRows) double.TryParse(cn.rd[0].ToString(), out amount);
            cn.rd.Close();
            return Math.Round(amount, 2);
        }
        /// <summary>
        /// Reports total money in and out for a bank, or for all banks when bankid is 0, through
        /// debit and credit instead of a net figure. The branches mirror GetBankBalance: amounts
        /// that raise the balance are summed as debit, those that lower it as credit. Banksmoves
        /// rows with processid 0 and bank transfers are left out. Both outputs start at 0 and stay
        /// 0 when a sum is NULL.
        /// </summary>
        public void GetBankMoves_baalanceScale(int bankid,out double debit,out double credit)
        {
            cn.cmd1.Parameters.Clear();

            string sql1 = " select sum(debit) as debit,sum(credit) as crdit from (";
            sql1 += " SELECT bankid, SUM(inamount)as debit, SUM(outamount) AS credit FROM banksmoves where processid <> 0GROUP BY bankid ";
            sql1 += " union all SELECT BankID,0 as debit, SUM(debit)  AS credit FROM orders WHERE (checkno <> 0) or processid=7 GROUP BY BankID " ;
            sql1 += " union all SELECT BankID, SUM(credit) AS debit,0 as credit FROM orders WHERE (checkno <> 0) or processid=6 or processid=28 GROUP BY BankID";
            sql1 += " union all SELECT BankID, SUM(credit) AS debit,0 as credit FROM orders WHERE  processid=5 GROUP BY BankID";
            sql1 += " union all SELECT Bank2ID as BankID, SUM(bank2debit) AS debit,0 as credit FROM orders WHERE  processid=5 GROUP BY Bank2ID";
            sql1 += " union all SELECT BankID, 0 as debit ,SUM(debit) AS credit FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID " ;
            sql1 += " union all SELECT BankID, SUM(credit)  AS debit,0 as credit FROM suppliersaccounts WHERE (checkno <> 0) GROUP BY BankID " ;
            sql1 += " union all  SELECT bankid, 0 as debit ,SUM(amount) AS credit FROM expensing GROUP BY bankid" ;
            sql1 += " union all  SELECT bankid, SUM(amount) AS debit , 0 as credit FROM incoming GROUP BY bankid";
            sql1 += " ) bankier ";
            if (bankid != 0) sql1 += " where bankier.bankid=" + bankid.ToString();
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            debit = 0; credit = 0;
            cn.rd.Read();
            // Columns are read by position, 0 for debit and 1 for credit, not by their aliases.
            if (cn.rd.HasRows){ double.TryParse(cn.rd[0].ToString(), out debit); double.TryParse(cn.rd[1].ToString(), out credit);}
            cn.rd.Close();
        }
    }
}
