/*
 * Builds two accounting summaries, each as one large SQL text assembled by string concatenation.
 * Most UNION ALL branches yield one labelled account row with opening, movement and closing debit
 * and credit columns, and a final row totals the rows above it. Opening columns mostly come from
 * rows whose processid is 0 and movement columns from rows whose processid is nonzero. Some
 * figures are computed in C# first and written into the SQL as literals: bank figures from a banks
 * instance, and the parsed earn and laststock strings. Both methods reuse the class-level cn
 * field: they clear its command parameters, set the command text, optionally bind @d1 and @d2,
 * then fill a fresh DataSet. GetBalanceScale_Peroid projects only account, debit and credit from
 * the closing columns, while GetBalanceScale_Peroid2 keeps every column and adds income-statement
 * rows filtered by branch and date.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;

namespace Sales_Stocks
{
    /// <summary>
    /// Both methods overwrite the command text and parameters held by the single shared cn field.
    /// Concurrent calls on one instance would therefore overwrite each other's command, while a
    /// DataSet returned earlier stays separate because each call fills a new one.
    /// </summary>
    class Final_Accounts
    {
        //هذه الدالة تختص بميزان التسوية ورأس المال 
        //start_credit رأس المال
        con cn = new con();

        public DataSet GetBalanceScale_Peroid(string earn, string laststock, int brachid,DateTime str,DateTime end, bool peroid)
        {
            DataSet ds = new DataSet();
            string s="";

             // The outermost select renames end_debit and end_credit to debit and credit. Every
             // inner branch must keep the same nine-column order, because UNION ALL matches
             // columns by position, not by alias.
             s += "select account , end_debit as debit,end_credit as credit from (";
             // The capital row sums four sub-rows from derived table xxh into one line. Each
             // sub-row puts its amount in both start_credit and end_credit, so capital never shows
             // movements.
             s += " select 'الميزانية' as menu , 'خصوم' as item ,'راس المال' as account ,sum(start_debit) as start_debit,sum(start_credit) as start_credit,sum(debit_moves) as debit_moves,sum(credit_moves) as credit_moves,sum(end_debit) as end_debit,sum(end_credit) as end_credit from (";
             // This branch is not aggregated: every suppliersaccounts record with processid 0 and
             // supplierid 0 becomes its own sub-row, and the enclosing sums add them up. For
             // example, debits of 300 and 200 contribute 500 to capital.
             s += "  SELECT  'راس المال مخزون' AS account, 0 AS start_debit, suppliersaccounts.debit AS start_credit, 0 AS debit_moves, 0 AS credit_moves,0 as end_debit,suppliersaccounts.debit  as end_credit ";
             s += "  FROM suppliersaccounts  ";
             s += " WHERE suppliersaccounts.processid =0 ";
             s += "and supplierid=0";
            
            s += " union all ";
            s += " SELECT  'راس المال نقدية' as account, 0 as start_Debit ,sum(inamount) AS start_credit,  0 AS debit_moves, 0 AS credit_moves,0 as end_debit,sum(inamount) as end_credit ";
            s += "  FROM banksmoves  ";
            s += " WHERE processid =0 ";

            // Net opening supplier balance is taken as debit minus credit, so debit 1000 and
            // credit 400 give 600 in both start_credit and end_credit. A credit-heavy opening
            // yields a negative figure rather than moving to the debit side.
            s += " union all SELECT  'راس المال حسابات الموردين' as account,0 AS start_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit) AS start_credit,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit)  AS end_credit";
            s += "  FROM suppliersaccounts  ";
            s += " WHERE suppliersaccounts.processid =0 ";
            s += "and supplierid<>0";

            s += " UNION ALL SELECT 'راس المال حسابات العملاء' as account,  0 AS start_debit,SUM(orders.debit)- SUM(orders.credit) AS start_credit ,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(orders.debit)-sum(orders.credit) AS end_credit";
            s += " FROM  orders    ";
            s += "  WHERE processid =0";
            // In this method this is the only place brachid narrows anything, so every other row
            // covers all branches.
            if (brachid != 0)
                s = s + " and orders.bankid= " + brachid;
            s += " ) xxh";

            // end_debit debet 
            // end_credit credit

            banks ba = new banks();
             // Cash row: the start columns sum banksmoves rows with processid 0. The movement and
             // closing figures are not queried here; they are computed in C# by the banks instance
             // and spliced in as literal text.
             s += " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'النقدية' as account, ";
             s += "  sum(inamount) AS start_debit, sum(outamount) AS start_credit, ";
            double dm = 0, cm = 0;
            // dm and cm are filled through out parameters and are concatenated into the SQL on the
            // next line, so this call has to come before the string is extended.
            ba.GetBankMoves_baalanceScale(0, out dm, out cm);
            s = s + dm + "  as debit_moves, " + cm + " AS credit_moves, ";

            // The return value of GetBankBalance is concatenated as the end_debit expression, so
            // it must read as valid SQL in that position, such as a number. end_credit for cash is
            // fixed at 0.
            s += ba.GetBankBalance(0);
            s += " as end_debit, 0 AS end_credit";
            s += "  FROM banksmoves  ";
            s += " WHERE processid =0 ";

             // The suppliers row is built from six independent scalar subqueries over rows with
             // supplierid not 0. A subquery that finds no rows yields NULL, which the SUM in the
             // final total skips.
             s += " union all SELECT   'الميزانية' as menu , 'خصوم' as item ,'الموردين' as account, ";

            s += " (SELECT sum(suppliersaccounts.debit) ";
             s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_debit";

            s += ", (SELECT  sum(suppliersaccounts.credit) ";
             s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_credit";

            s += ", (SELECT sum(suppliersaccounts.debit) ";
             s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS debit_moves";

            s += ", (SELECT  sum(suppliersaccounts.credit) ";
             s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS crdit_moves";

            // The closing side is chosen over all supplier rows, opening and movements together,
            // since this subquery has no processid filter. For example, debit 500 and credit 800
            // give end_debit 0 and end_credit 300. If either sum is NULL, the comparison is not
            // true and both closing columns fall to 0.
            s += ", (SELECT case when (sum(suppliersaccounts.debit)> sum(suppliersaccounts.credit) ) then  sum(suppliersaccounts.debit)- sum(suppliersaccounts.credit) else 0 end ";
             s += "  FROM suppliersaccounts WHERE  supplierid<>0) AS end_debit";

            s += ", (SELECT  case when (sum(suppliersaccounts.credit)> sum(suppliersaccounts.debit)) then  sum(suppliersaccounts.credit)- sum(suppliersaccounts.debit) else 0 end ";
             s += "  FROM suppliersaccounts WHERE supplierid<>0 ) AS end_credit";

             // The customers row mirrors the suppliers row over orders, except that a debit excess
             // lands in end_debit on the assets side.
             s += " UNION ALL SELECT  'الميزانية' as menu , 'أصول' as item ,'العملاء' as account";

            s += ", (SELECT sum(debit) ";
             s += "  FROM orders WHERE processid =0  ) AS start_debit";

            s += ", (SELECT  sum(credit) ";
             s += "  FROM orders WHERE processid =0  ) AS start_credit";

            s += ", (SELECT sum(debit) ";
             s += "  FROM orders WHERE processid <>0  ) AS debit_moves";

             s += ", (SELECT  sum(credit) ";
             s += "  FROM orders WHERE processid <>0 ) AS crdit_moves";

             s += ", (SELECT case when( sum(debit)>sum(credit)) then sum(debit)-sum(credit) else 0 end ";
            s += "  FROM orders) AS end_debit";

            s += ", (SELECT  case when (sum(credit) >sum(debit) ) then sum(credit)-sum(debit) else 0 end ";
             s += "  FROM orders  ) AS end_credit";

            // TryParse leaves 0 in the out variable when the text cannot be parsed, so a malformed
            // earn or laststock silently contributes 0 instead of throwing.
            double laststockValue;
            // Invariant culture on both the parse and the later ToString keeps a dot as the
            // decimal separator in the SQL text. For example, "1234.5" parses to 1234.5 and is
            // written back as 1234.5 whatever the machine's regional settings are.
            double.TryParse(laststock, NumberStyles.Any, CultureInfo.InvariantCulture, out laststockValue);
            double earnValue;
            double.TryParse(earn, NumberStyles.Any, CultureInfo.InvariantCulture, out earnValue);

             // Derived table cfvef holds a single row with no FROM clause, so the outer SUMs pass
             // its values straight through.
             s += " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'المخزون' as account,sum(start_debit),sum(start_credit),sum(credit_moves),sum(debit_moves),sum(end_debit),sum(end_credit) from (";
             s += "  SELECT 'المخزون' as account";
            s += ", (SELECT sum(debit) ";
            s += "  FROM suppliersaccounts WHERE processid =0 and supplierid=0 ) AS start_debit";
            s += ", 0 AS start_credit";
             s += " ,0 AS debit_moves, 0 AS credit_moves";
            // Closing inventory is the caller's laststock figure rather than a database value, so
            // laststock "8000" yields end_debit 8000 and a debit of 8000 in the output.
            s = s + "," + laststockValue.ToString(CultureInfo.InvariantCulture) + " AS  end_debit";
            s += ", 0 AS end_credit";
             s += " )cfvef";
             // The join to processes produces one row per process name for banksmoves with
             // processid 19 or 20. outamount fills both debit positions and inamount both credit
             // positions, so closing equals movement.
             s += " union all SELECT  'الميزانية' as menu , 'أصول' as item  , processes.process as account,0 as start_debit,0 as start_credit, SUM(outamount)  AS debit_moves,SUM(inamount) AS credit_moves, SUM(outamount) AS debit_moves, SUM(inamount) AS credit_moves ";
            s += " FROM banksmoves inner join processes on processes.proessid=banksmoves.processid where processid in (19,20) GROUP BY process ";

            //end capital or earn  
             s = s + " union all SELECT  'الميزانية' as menu , 'خصوم' as item  , 'الربح المدور' as account,0 as start_debit,0 as start_credit, 0 AS debit_moves,0 AS credit_moves, 0 AS debit_moves, " + earnValue.ToString(CultureInfo.InvariantCulture) + " AS credit_moves ";
        
  
            // This closes derived table dfmtis, which the outermost select reads. The
            // retained-profit branch just above puts earn in the ninth position, which UNION ALL
            // maps to end_credit and so to the credit column, even though that column is aliased
            // credit_moves.
            s += " ) dfmtis";

            //total debit credit
            s = s + " union all select 'الاجمالى' ,sum(debit),sum(credit) from (" + s + ")xx";
            // The total row appended just above wraps a full copy of the query text, so the
            // database evaluates every branch twice. Because cn is reused across calls, parameters
            // from an earlier call on this instance would still be attached without this clear.
            cn.cmd1.Parameters.Clear();

            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = s;
            // pa_date is called before each name and value are assigned; @d1 takes str and @d2
            // takes end.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            // Nothing here is caught, so any database error from the assembled text propagates to
            // the caller.
            cn.da.Fill(ds);

            return ds;
        }


        public DataSet GetBalanceScale_Peroid2(int brachid, DateTime str, DateTime end, bool peroid)
        {
            DataSet ds = new DataSet();
            string s = "";


            // With no outer wrapper, this first branch fixes the result column names menu, item,
            // account and the six amount columns for every later branch.
            s += " select 'الميزانية' as menu , 'خصوم' as item ,'راس المال' as account ,sum(start_debit) as start_debit,sum(start_credit) as start_credit,sum(debit_moves) as debit_moves,sum(credit_moves) as credit_moves,sum(end_debit) as end_debit,sum(end_credit) as end_credit from (";
            s += "  SELECT  'راس المال مخزون' AS account, 0 AS start_debit, suppliersaccounts.debit AS start_credit, 0 AS debit_moves, 0 AS credit_moves,0 as end_debit,suppliersaccounts.debit  as end_credit ";
            s += "  FROM suppliersaccounts  ";
            s += " WHERE suppliersaccounts.processid =0 ";
            s += "and supplierid=0";

            s += " union all ";
            s += " SELECT  'راس المال نقدية' as account, 0 as start_Debit ,sum(inamount) AS start_credit,  0 AS debit_moves, 0 AS credit_moves,0 as end_debit,sum(inamount) as end_credit ";
            s += "  FROM banksmoves  ";
            s += " WHERE processid =0 ";

            s += " union all SELECT  'راس المال حسابات الموردين' as account,0 AS start_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit) AS start_credit,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(suppliersaccounts.debit)-sum(suppliersaccounts.credit)  AS end_credit";
            s += "  FROM suppliersaccounts  ";
            s += " WHERE suppliersaccounts.processid =0 ";
            s += "and supplierid<>0";

            s += " UNION ALL SELECT 'راس المال حسابات العملاء' as account,  0 AS start_debit,SUM(orders.debit)- SUM(orders.credit) AS start_credit ,0 as debit_moves,0 as crdit_moves  ,0 AS end_debit, sum(orders.debit)-sum(orders.credit) AS end_credit";
            s += " FROM  orders    ";
            s += "  WHERE processid =0";
            // Here brachid also filters each income branch below, but the other balance-sheet rows
            // stay unfiltered.
            if (brachid != 0)
                s = s + " and orders.bankid= " + brachid;
            s += " ) xxh";

            // end_debit debet 
            // end_credit credit

            banks ba = new banks();
            s += " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'النقدية' as account, ";
            s += "  sum(inamount) AS start_debit, sum(outamount) AS start_credit, ";
            double dm = 0, cm = 0;
            ba.GetBankMoves_baalanceScale(0, out dm, out cm);
            s = s + dm + "  as debit_moves, " + cm + " AS credit_moves, ";

            s += ba.GetBankBalance(0);
            s += " as end_debit, 0 AS end_credit";
            s += "  FROM banksmoves  ";
            s += " WHERE processid =0 ";

            s += " union all SELECT   'الميزانية' as menu , 'خصوم' as item ,'الموردين' as account, ";

            s += " (SELECT sum(suppliersaccounts.debit) ";
            s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_debit";

            s += ", (SELECT  sum(suppliersaccounts.credit) ";
            s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid =0  and supplierid<>0) AS start_credit";

            s += ", (SELECT sum(suppliersaccounts.debit) ";
            s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS debit_moves";

            s += ", (SELECT  sum(suppliersaccounts.credit) ";
            s += "  FROM suppliersaccounts WHERE suppliersaccounts.processid <>0  and supplierid<>0) AS crdit_moves";

            s += ", (SELECT case when (sum(suppliersaccounts.debit)> sum(suppliersaccounts.credit) ) then  sum(suppliersaccounts.debit)- sum(suppliersaccounts.credit) else 0 end ";
            s += "  FROM suppliersaccounts WHERE  supplierid<>0) AS end_debit";

            s += ", (SELECT  case when (sum(suppliersaccounts.credit)> sum(suppliersaccounts.debit)) then  sum(suppliersaccounts.credit)- sum(suppliersaccounts.debit) else 0 end ";
            s += "  FROM suppliersaccounts WHERE supplierid<>0 ) AS end_credit";

            s += " UNION ALL SELECT  'الميزانية' as menu , 'أصول' as item ,'العملاء' as account";

            s += ", (SELECT sum(debit) ";
            s += "  FROM orders WHERE processid =0  ) AS start_debit";

            s += ", (SELECT  sum(credit) ";
            s += "  FROM orders WHERE processid =0  ) AS start_credit";

            s += ", (SELECT sum(debit) ";
            s += "  FROM orders WHERE processid <>0  ) AS debit_moves";

            // Customer credits here include bank2debit: credit 300 plus bank2debit 200 counts as
            // 500 against debit 900, leaving end_debit 400. On a row where bank2debit is NULL,
            // credit+bank2debit is NULL and that row drops out of the sum.
            s += ", (SELECT  sum(credit+bank2debit) ";
            s += "  FROM orders WHERE processid <>0 ) AS crdit_moves";

            s += ", (SELECT case when( sum(debit)>sum(credit+bank2debit)) then sum(debit)-sum(credit+bank2debit) else 0 end ";
            s += "  FROM orders) AS end_debit";

            s += ", (SELECT  case when (sum(credit+bank2debit) >sum(debit) ) then sum(credit+bank2debit)-sum(debit) else 0 end ";
            s += "  FROM orders  ) AS end_credit";

            s += " union all SELECT  'الميزانية' as menu , 'أصول' as item ,'المخزون' as account,sum(start_debit),sum(start_credit),sum(credit_moves),sum(debit_moves),sum(end_debit),sum(end_credit) from (";
            s += "  SELECT 'المخزون' as account";
            s += ", (SELECT sum(debit) ";
            s += "  FROM suppliersaccounts WHERE processid =0 and supplierid=0 ) AS start_debit";
            s += ", 0 AS start_credit";
            s += " ,0 AS debit_moves, 0 AS credit_moves";

            // Closing inventory repeats the supplier-0 opening debit used for start_debit, since
            // this method takes no laststock argument.
            s += ", (SELECT sum(debit) ";
            s += "  FROM suppliersaccounts WHERE processid =0 and supplierid=0 ) AS  end_debit";
            s += ", 0 AS end_credit";

            s += " )cfvef";
            s += " union all SELECT  'الميزانية' as menu , 'أصول' as item  , processes.process as account,0 as start_debit,0 as start_credit, SUM(outamount)  AS debit_moves,SUM(inamount) AS credit_moves, SUM(outamount) AS debit_moves, SUM(inamount) AS credit_moves ";
            // Unlike the first method, every banksmoves process other than 0 gets its own row,
            // grouped by process name.
            s += " FROM banksmoves inner join processes on processes.proessid=banksmoves.processid where processid <> 0 GROUP BY process ";



            // The income branches start here. Each sums one source table for a set of processid
            // values, applies brachid and the optional date range, and writes the same amount into
            // one movement column and the matching closing column.
            s += " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'المبيعات' as account, 0 AS start_debit, 0 AS start_credit,0 AS debit_moves, SUM(orders.debit) AS crdit_moves,0 AS end_debit,SUM(orders.debit)  AS end_credit";
            // The whole OR sits inside parentheses, so the branch and date conditions appended
            // next apply to both alternatives.
            s += " FROM  orders   WHERE (((orders.processid = 5) AND (orders.credit+orders.bank2debit = orders.debit)) OR  orders.processid in ( 28,3,5,6) )";
            if (brachid != 0)
                s = s + " and orders.bankid= " + brachid;
            if (peroid)
            {
                // between includes both ends, so rows dated exactly @d1 or @d2 are counted.
                s += " and orders.edate between @d1 and @d2 ";
            }

            // orders.credit for processid 4 or 7 goes to the debit side, offsetting the
            // credit-side amount of the branch above in the totals.
            s += " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'مردوات المبيعات' as account, 0 AS start_debit, 0 AS start_credit,SUM(orders.credit) AS debit_moves,0  AS crdit_moves,SUM(orders.credit) AS end_debit,0  AS end_credit";
            s += " FROM  orders  WHERE   orders.processid in ( 4,7) ";
            if (brachid != 0)
                s = s + " and orders.bankid= " + brachid;
            if (peroid)
            {
                s += " and orders.edate between @d1 and @d2 ";
            }

            s += " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'اضافة على العملاء' as account, 0 AS start_debit, 0 AS start_credit,0 AS debit_moves,  SUM(orders.debit) AS crdit_moves, 0AS end_debit, SUM(orders.debit) AS end_credit";
            s += " FROM  orders   WHERE  orders.processid=17 ";
            if (brachid != 0)
                s = s + " and orders.bankid= " + brachid;
            if (peroid)
            {
                s += " and orders.edate between @d1 and @d2 ";
            }

            s += " UNION ALL SELECT  'قائمة الدخل' as menu , 'المبيعات' as item ,'خصم من حساب العملاء' as account, 0 AS start_debit, 0 AS start_credit, SUM(orders.credit) AS debit_moves, 0 AS crdit_moves, SUM(orders.credit) AS end_debit, 0 AS end_credit";
            s += " FROM  orders    WHERE   orders.processid=18 ";
            if (brachid != 0)
                s = s + " and orders.bankid= " + brachid;
            if (peroid)
            {
                s += " and orders.edate between @d1 and @d2 ";
            }




            // The supplier-side branches read suppliersaccounts.credit for processid 1 and 15 as
            // debits, and suppliersaccounts.debit for processid 2 and 16 as credits.
            s += " union all SELECT  'قائمة الدخل' as menu , 'تكلفة المبيعات' as item ,'المشتريات' as account, 0 AS start_debit, 0 AS start_credit,";
            s += "SUM(credit) AS debit_moves,0 AS credit_moves ,SUM(credit) AS end_debit,0 AS end_credit ";
            s += "  FROM suppliersaccounts   WHERE suppliersaccounts.processid =1 ";
            if (brachid != 0)
                s = s + " and suppliersaccounts.bankid=" + brachid;
            if (peroid)
            {
                s += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            s += " union all SELECT  'قائمة الدخل' as menu , 'تكلفة المبيعات' as item , 'مردودات المشتريات' as account, 0 AS start_debit, 0 AS start_credit,";
            s += "0 AS debit_moves, SUM(debit) AS credit_moves ,0 AS end_debit, SUM(debit) AS end_credit ";
            // The inner join drops any processid 2 row that has no matching processes entry; the
            // other supplier branches have no such requirement.
            s += "  FROM suppliersaccounts  INNER JOIN processes ON suppliersaccounts.processid = processes.proessid  ";
            s += " WHERE suppliersaccounts.processid =2 ";
            if (brachid != 0)
                s = s + " and suppliersaccounts.bankid=" + brachid;
            if (peroid)
            {
                s += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            s += " union all SELECT   'قائمة الدخل' as menu , 'تكلفة المبيعات' as item ,'خصم من الموردين' as account, 0 AS start_debit, 0 AS start_credit,";
            s += "0 AS debit_moves, SUM(debit) AS credit_moves ,0 AS end_debit, SUM(debit) AS end_credit ";
            s += "  FROM suppliersaccounts  WHERE suppliersaccounts.processid =16 ";
            if (brachid != 0)
                s = s + " and suppliersaccounts.bankid=" + brachid;
            if (peroid)
            {
                s += " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            s += " union all SELECT  'قائمة الدخل' as menu , 'تكلفة المبيعات' as item , 'اضافة على الموردين' as account, 0 AS start_debit, 0 AS start_credit,";
            s += "SUM(credit) AS debit_moves, 0 AS credit_moves ,SUM(credit) AS end_debit,0 AS end_credit ";
            s += "  FROM suppliersaccounts  WHERE suppliersaccounts.processid =15 ";
            if (brachid != 0)
                s = s + " and suppliersaccounts.bankid=" + brachid;
            if (peroid)
            {
                s += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            // المصروفات
            s += " UNION ALL ";
            s += " SELECT   'قائمة الدخل' as menu , 'مصروفات' as item ,'مصروفات' AS acccount, 0  as start_debit, 0 as start_credit ,sum(amount)  AS debit_moves,0 AS credit_moves,sum(amount) as end_debit,0 as end_credit ";
            // where 1=1 lets the optional branch and date conditions always begin with and.
            s += " FROM  expensing where 1=1 ";
            if (brachid != 0)
                s = s + " and expensing.bankid= " + brachid;
            if (peroid)
            {
                s += " and expensing.edate between @d1 and @d2 ";
            }
            s += " ";

            // ايرادات اخرى
            s += " UNION ALL ";
            // Amounts from incoming go to the credit side in both the movement and closing
            // columns.
            s += " SELECT   'قائمة الدخل' as menu , 'ايردات اخرى' as item ,'ايردات اخرى' AS acccount, 0  as start_debit, 0 as start_credit ,0 AS debit_moves,sum(amount)  AS credit_moves,0 as end_debit,sum(amount) as end_credit ";
            s += " FROM  incoming where 1=1 ";
            if (brachid != 0)
                s = s + " and incoming.bankid= " + brachid;
            if (peroid)
            {
                s += " and incoming.edate between @d1 and @d2 ";
            }

            //total debit credit
            s = s + " union all select '' as menu , '' as item ,'الاجمالى' ,sum(start_debit),sum(start_credit),sum(debit_moves),sum(credit_moves),sum(end_debit),sum(end_credit) from (" + s + ")xx";
            // The total sums every row above, balance sheet and income alike, over all six amount
            // columns, skipping NULL amounts.
            cn.cmd1.Parameters.Clear();

            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = s;
            // @d1 and @d2 appear in the text only in the income branches and only when peroid is
            // true, so binding them under the same flag keeps the text and the parameters in step.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            cn.da.Fill(ds);

            return ds;
        }




    }
}
