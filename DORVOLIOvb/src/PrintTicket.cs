/*
 * Builds and prints a plain-text receipt for an order, and keeps order totals and receipt
 * numbering up to date in the Orders table. print gathers the config rows whose keys start with
 * "T-" or "Print" into a JObject with the order id and hands it to printone. printone first calls
 * PrintAuto to give the order an AlbaranID or FacturaID. It then reads the printer setting for the
 * line width, composes the header, item rows, tax summary and footer, and sends them to
 * ESC_POS.Prn_txt unless PrintEnable says otherwise. OrderTotal and OrderTotalNew compute the
 * discounted line sum and write it to Orders.SubTotal.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using DORVOLIO.vb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.vb
{
    public class PrintTicket
    {
        /// <summary>
        /// Parses id as an integer and returns its invariant-culture form, so only an optional sign
        /// and digits reach the SQL strings built from it; " 42 " gives "42", while null, blank or
        /// non-numeric input such as "12a" gives "0".
        /// </summary>
        internal static string SqlId(string id)
        {
            long value;
            if (id != null && long.TryParse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Each detail line counts as (100-Discount)/100*Quantity*UnitPrice; Discount 10, Quantity
        /// 2, UnitPrice 5.00 gives 0.9*2*5 = 9.00. An empty result string or any exception leaves
        /// sum at 0, and SubTotal is still written afterwards, so a failed read stores 0.
        /// </summary>
        public static double OrderTotal(string LastOrderID)
        {
            double sum = default;
            try {
                var string_Renamed = MsSQL.SQL_quiry1(string.Format("select  sum( (100.00-Discount)/100*Quantity*UnitPrice)  from [Order Details] where OrderID={0}", SqlId(LastOrderID)));
                if (string_Renamed.Length == 0) {
                    sum = 0;
                }
                else {
                    sum = Convert.ToDouble(string_Renamed);
                }
            }
            catch (Exception) {
            }

            // Invariant culture keeps a decimal point in the number, so the SQL stays valid under
            // a locale that writes decimals with a comma.
            MsSQL.SQL_quiry1($" update Orders set SubTotal= {sum.ToString(CultureInfo.InvariantCulture)} where OrderID={SqlId(LastOrderID)}");
            return sum;
        }
        /// <summary>
        /// Gives an order its next FacturaID or AlbaranID, each computed as the current maximum
        /// over Orders plus 1. Returns true only when a FacturaID was assigned; it returns false in
        /// every other case, including when any step throws.
        /// </summary>
        public static bool PrintAuto(string LastOrderID, bool visa = false, int miniFace = 0)
        {
            try {
                // miniFace 100 forces the factura path whatever visa was passed as.
                if (miniFace == 100) // 全自动
                {
                    visa = true;
                }
                // Each of these two lookups yields an empty string when the order has no positive
                // id of that kind, so Length 0 means "not numbered yet".
                var sql = string.Format("SELECT AlbaranID  FROM Orders where OrderID={0} and AlbaranID>0", SqlId(LastOrderID));
                sql = MsSQL.SQL_quiry1(sql);
                var sql2 = string.Format("SELECT FacturaID  FROM Orders where OrderID={0} and FacturaID>0", SqlId(LastOrderID));
                sql2 = MsSQL.SQL_quiry1(sql2);
                // With visa set, an order is given a FacturaID at most once; an order that already
                // has one returns false and nothing changes.
                if (visa && sql2.Length == 0) // 指定为发票流水号，没有发票时
                {
                    // The next number is computed by a subquery inside the UPDATE, so reading the
                    // maximum and writing it happen in one statement.
                    var sql3 = "SELECT case when max(FacturaID) is null then 0 else max(FacturaID) end +1 FROM Orders";
                    MsSQL.SQL_quiry1(string.Format("Update Orders set FacturaID=({0}) where OrderID={1}", sql3, SqlId(LastOrderID)));
                    return true;
                }
                else if (visa && sql2.Length > 0) //指定为发票流水号，有发票时
                {
                    return false;
                }
                // Automatic numbering applies only to orders with neither number; an order that
                // has an AlbaranID but no FacturaID falls through and returns false.
                if (sql.Length == 0 && sql2.Length == 0) {
                    // mon is today's SubTotal over orders in the two listed statuses, and mon2 is
                    // the part of it whose orders already carry a FacturaID.
                    var mon = Conversions.ToDouble(MsSQL.SQL_quiry1("SELECT   case when sum( SubTotal)is null then 0 else sum( SubTotal) end FROM Orders where ([Status]='结账中' or [Status]='已结账') and CONVERT(varchar(100), RequiredDate, 23) =CONVERT(varchar(100), GETDATE (), 23)"));
                    var mon2 = Conversions.ToDouble(MsSQL.SQL_quiry1("SELECT  case when sum( SubTotal)is null then 0 else sum( SubTotal) end   FROM Orders where ([Status]='结账中' or [Status]='已结账') and FacturaID<>0 and CONVERT(varchar(100), RequiredDate, 23) =CONVERT(varchar(100), GETDATE (), 23)"));
                    // s is the percentage of today's sales already invoiced: mon 200 and mon2 30
                    // give s = 15, so with miniFace 20 this order gets a FacturaID. With the
                    // default miniFace 0 it gets an AlbaranID. When both sums are 0, s is NaN, the
                    // comparison is false, and the AlbaranID path is taken.
                    double s = mon2 / mon * 100;
                    var sql3 = "SELECT case when max(AlbaranID) is null then 0 else max(AlbaranID) end +1 FROM Orders";
                    if (s < miniFace) {
                        sql3 = "SELECT case when max(FacturaID) is null then 0 else max(FacturaID) end +1 FROM Orders";
                        MsSQL.SQL_quiry1(string.Format("Update Orders set FacturaID=({0}) where OrderID={1}", sql3, SqlId(LastOrderID)));
                        return true;
                    }
                    MsSQL.SQL_quiry1(string.Format("Update Orders set AlbaranID=({0}) where OrderID={1}", sql3, SqlId(LastOrderID)));
                }
            }
            catch (Exception) {
            }

            return false;
        }
        /// <summary>
        /// Splits on '*' and, when there are at least two parts, returns the part at index
        /// firstPart; "A*B" with index 1 gives "B", and "A" is returned unchanged.
        /// </summary>
        public static string getNamePart(string TProductName, int firstPart)
        {
            string[] strs = TProductName.Split(new char[] { '*' });
            if (strs.Length > 1)
                TProductName = strs[firstPart];
            return TProductName;
        }

        /// <summary>
        /// Requires somethins to hold prnOrderID, InvoiceInfo and Remark, since these are read
        /// without a null check; print always supplies them. Returns the full ticket text whether
        /// or not it was printed.
        /// </summary>
        public static string printone(string prntype, JObject somethins, string LastOrderID)
        {
            // Numbering runs before FacturaID is read below, so a number assigned here already
            // appears in the ticket title.
            PrintAuto(LastOrderID);
            string Printer1 = MsSQL.SQL_quiry1("SELECT kevalue FROM configWeb where keyname='Printer'");
            string Ticketdata = "";
            string ticketface = Printer1;
            string ESClength = "42";
            // The printer setting may be colon-separated; a third field, when present, is the line
            // width in characters, so "a:b:32" gives 32, and otherwise 42 is used.
            if (ticketface.IndexOf(":") > 0)
            {
                var spval = ticketface.Split(new char[] { ':' });
                ESClength = (spval.Length > 2 && spval[2] != null) ? spval[2] : "42";
            }
            var sp_100 = "=";
            // Builds separator rows exactly one line wide: sp_100 of '=' characters and sp_100_ of
            // '-' characters.
            sp_100 = sp_100.PadRight(Conversions.ToInteger(ESClength), Conversions.ToChar(sp_100)) + Environment.NewLine;

            var sp_100_ = "-";
            sp_100_ = sp_100_.PadRight(Conversions.ToInteger(ESClength), Conversions.ToChar(sp_100_)) + Environment.NewLine;

            string sql = MsSQL.SQL_quiry1(string.Format("SELECT FacturaID  FROM Orders where OrderID={0}", SqlId(somethins["prnOrderID"].ToString())));
            string juridics = "";
            string contact = "";

            // With a CompanyName, the company lines go into juridics, which prints above the
            // header, while the tax, address and phone details go into contact; without one,
            // contact is head2 when present.
            if (somethins["CompanyName"] != null && somethins["CompanyName"].ToString().Length > 0) {
                juridics = somethins["CompanyName"].ToString() + Environment.NewLine;
                if (somethins["CompanyName2"] != null && somethins["CompanyName2"].ToString().Length > 0)
                    juridics += somethins["CompanyName2"].ToString() + Environment.NewLine;
                if (somethins["TaxNumberStr"] != null && somethins["TaxNumberStr"].ToString().Length > 0)
                    contact += somethins["TaxNumberStr"].ToString();
                if (somethins["TaxNumber"] != null && somethins["TaxNumber"].ToString().Length > 0)
                    contact += somethins["TaxNumber"].ToString() + Environment.NewLine;
                if (somethins["Address"] != null && somethins["Address"].ToString().Length > 0)
                    contact += somethins["Address"].ToString();
                if (somethins["City"] != null && somethins["City"].ToString().Length > 0)
                    contact += "," + somethins["City"].ToString();
                if (somethins["PostalCode"] != null && somethins["PostalCode"].ToString().Length > 0)
                    contact += "," + somethins["PostalCode"].ToString();
                if (somethins["Phone"] != null && somethins["Phone"].ToString().Length > 0)
                    contact += Environment.NewLine + "Tel: " + somethins["Phone"].ToString();
                if (somethins["wechat"] != null && somethins["wechat"].ToString().Length > 0)
                    contact += "  微信: " + somethins["wechat"].ToString();
            }
            else if (somethins["head2"] != null)
                contact = (string)somethins["head2"];

            if (somethins["C_CompanyName"] != null && somethins["C_CompanyName"].ToString().Length > 0)
            {
                contact += Environment.NewLine + "Mesa : " + somethins["C_CompanyName"].ToString() + Environment.NewLine;
                if (somethins["C_Address"] != null && somethins["C_Address"].ToString().Length > 0)
                    contact += somethins["C_Address"].ToString();
                if (somethins["C_City"] != null && somethins["C_City"].ToString().Length > 0)
                    contact += "," + somethins["C_City"].ToString();
                if (somethins["C_PostalCode"] != null && somethins["C_PostalCode"].ToString().Length > 0)
                    contact += "," + somethins["C_PostalCode"].ToString() + Environment.NewLine;
                // The customer phone is skipped when it equals C_CompanyName, so the same text
                // does not print twice.
                if (somethins["C_Phone"] != null && somethins["C_Phone"].ToString().Length > 0 && Operators.CompareString(somethins["C_Phone"].ToString(), somethins["C_CompanyName"].ToString(), false) != 0)
                    contact += "Tel: " + somethins["C_Phone"].ToString();
                if (somethins["C_wechat"] != null && somethins["C_wechat"].ToString().Length > 0)
                    contact += "  微信: " + somethins["C_wechat"].ToString();
            }

            var date = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss").ToString();
            // PadRight only lengthens shorter text; a longer contact block is left as it is.
            contact = contact.PadRight(Conversions.ToInteger(ESClength), ' ') + Environment.NewLine + Environment.NewLine;
            var date2 = "Fecha: " + date;
            date2 = date2.PadRight(Conversions.ToInteger(ESClength), ' ') + Environment.NewLine;
            string head;
            // Title precedence: an explicit head, then the factura number, then the order id.
            if (somethins["head"] != null)
                head= somethins["head"].ToString();
            else if (sql.Length > 0)
                head = "TICKET  Factura:" + sql;
            else
                head = "TICKET  id:" + somethins["prnOrderID"].ToString();

            head = head.PadRight(Conversions.ToInteger(ESClength), ' ') + Environment.NewLine;

            string header = sp_100;
            header = header + contact;
            header = header + date2;
            header = header + head;
            if (somethins["InvoiceInfo"].ToString().Length > 0)
            {
                header += sp_100_ + somethins["InvoiceInfo"].ToString() + sp_100_ + Environment.NewLine;
            }

            string databody = "";

            var char__ = " ";
            databody += "Can ".PadRight(4, Conversions.ToChar(char__));
            // Columns are quantity 4, description width-15, price 5 and line total 6; a width of
            // 42 leaves 27 for the description.
            var lenght = Conversions.ToInteger(ESClength) - 4 - 5 - 6;
            databody += "Descripcion".PadRight(lenght, Conversions.ToChar(char__));
            databody += "Pre ".PadRight(5, Conversions.ToChar(char__));
            databody += "Suma".PadLeft(6, Conversions.ToChar(char__));
            databody += Environment.NewLine;
            databody += sp_100_;
            double sum = 0;
            var prn = "";
            // With a non-empty prntype, PrnQty is read in place of Quantity and only rows whose
            // Action equals prntype are listed; single quotes in prntype are doubled.
            if (Operators.CompareString(prntype, "", false) != 0)
                prn = " [PrnQty] as ";
            var SQL = String.Format(@"select  UserCode,ProductName 
        + case when Remark is null or Remark='' then '' else + '#' + Remark end 
         as ProductName,Discount, {0}Quantity,
		 UnitPrice  from [Order Details] where OrderID= {1}", prn, SqlId(somethins["prnOrderID"].ToString()));
            if (Operators.CompareString(prntype, "", false) != 0)
                SQL = SQL + String.Format(@" and [Action]='{0}'",prntype.Replace("'", "''"));
            SQL = SQL + " Order by OrderID";
            Debug.Print(SQL);
            var n = 0;
            using (SqlConnection con = new SqlConnection(MsSQL.ConnectionString)) {
                SqlCommand com = new SqlCommand();
                try {
                    con.Open();
                    com.Connection = con;
                    com.CommandText = SQL;
                    SqlDataReader dr = com.ExecuteReader();
                    while (dr.Read()) {
                        n = n + 1;
                        // Uses the same line formula as OrderTotal; sum accumulates the ticket
                        // total used in the summary.
                        var sum2 = Convert.ToDouble(dr["UnitPrice"].ToString()) * Convert.ToDouble(dr["Quantity"].ToString()) * (100 - Convert.ToDouble(dr["Discount"].ToString())) / 100;
                        sum += sum2;
                        databody += Tools.FormatDecimal(dr["Quantity"].ToString(), 0).PadRight(4, Conversions.ToChar(char__));
                        var _tempStr = dr["ProductName"].ToString();
                        if (somethins["PrintTicketOnlyFirstPart"] != null && Conversions.ToBoolean(somethins["PrintTicketOnlyFirstPart"].ToString()))
                            _tempStr = getNamePart(_tempStr, 0);
                        else if (somethins["PrintTicketOnlyLastPart"] != null && Conversions.ToBoolean(somethins["PrintTicketOnlyLastPart"].ToString()))
                            _tempStr = getNamePart(_tempStr, 1);
                        // Width is measured in Encoding.Default bytes, so a multi-byte character
                        // takes more than one column. Longer names are cut to lenght bytes and
                        // decoded again, and every '?' in the result becomes a space.
                        var backUpLen1 = Encoding.Default.GetByteCount(_tempStr);
                        if (backUpLen1 > lenght) {
                            _tempStr = new string(Encoding.Default.GetChars(Encoding.Default.GetBytes(_tempStr), 0, lenght));
                            _tempStr = _tempStr.ToString().Replace("?", char__);
                        }
                        else {
                            var line = " ";
                            try {
                                // Pads to lenght minus the byte count, but never below the single
                                // space the string starts with.
                                line = line.PadRight(lenght - backUpLen1, Conversions.ToChar(char__));
                            }
                            catch (Exception) {
                            }

                            _tempStr += line;
                        }
                        databody += _tempStr;
                        databody += Tools.FormatDecimal(dr["UnitPrice"].ToString(), 2).PadRight(5, Conversions.ToChar(char__));
                        databody += Tools.FormatDecimal(sum2, 2).PadLeft(6, Conversions.ToChar(char__));
                        databody += Environment.NewLine;
                    }

                    con.Close();
                }
                catch (Exception ex) {
                    // A read or query error is logged, and the ticket is still built from the rows
                    // read before it.
                    全局调试.Log("错误的原因:" + ex.Message, "");
                }
            }

            databody += sp_100_;

            string tail = somethins["Remark"].ToString();
            if (somethins["foot_txt"] != null && somethins["foot_txt"].ToString().Length > 0)
                tail = tail + Environment.NewLine + somethins["foot_txt"].ToString();
            if (somethins["foot_txt2"] != null && somethins["foot_txt2"].ToString().Length > 0)
                tail = tail + Environment.NewLine + somethins["foot_txt2"].ToString();
            if (somethins["foot_txt3"] != null && somethins["foot_txt3"].ToString().Length > 0)
                tail = tail + Environment.NewLine + somethins["foot_txt3"].ToString();

            string sumbody = "";
            // Prices are taken to include 21% VAT: a total of 121.00 gives Iva 21.00 and Base
            // 100.00.
            sumbody = sumbody + "Iva(21%)   " + Tools.FormatDecimal(sum * 21 / 121, 2) + Environment.NewLine;
            sumbody = sumbody + "Base      " + Tools.FormatDecimal(sum * 100 / 121, 2) + Environment.NewLine;
            sumbody = sumbody + "TOTAL     " + Tools.FormatDecimal(sum, 2) + Environment.NewLine;

            Ticketdata = string.Format("{0}{1}{2}{3}{4}", juridics, header, databody, sumbody + Environment.NewLine, tail);
            try {
                // A PrintEnable value that parses as false returns the text unprinted; a missing
                // or unparseable value throws, is caught, and printing goes ahead.
                if (!Conversions.ToBoolean(somethins["PrintEnable"].ToString()))
                    return Ticketdata;
            }
            catch (Exception) {
            }

            ESC_POS.Prn_txt(juridics, header, databody, sumbody, tail, ticketface, "9100", true, true, false, false);
            return Ticketdata;
        }

        /// <summary>
        /// Builds the default key set that printone requires, overlays the config values, and
        /// prints.
        /// </summary>
        public static void print(string prntype, string SQL_OrderID = "", string InvoiceInfo = "")
        {
            var somethins = new JObject();
            try {
                somethins.Add(new JProperty("prnOrderID", SQL_OrderID));
                somethins.Add(new JProperty("ShipType", ""));
                somethins.Add(new JProperty("PaymentType", ""));
                somethins.Add(new JProperty("Remark", ""));
                somethins.Add(new JProperty("InvoiceInfo", InvoiceInfo));
            }
            catch (Exception) {
            }

            // The "T-" prefix is stripped from key names, so "T-head" becomes "head"; keys
            // starting with "Print", such as PrintEnable, keep their names.
            var SQLa = "SELECT ID,Descr,REPLACE(keyname,'T-','' ) as keyname,kevalue FROM configWeb where keyname like 'T-%' or keyname like 'Print%'";
            SqlCommand cmda = new SqlCommand();
            using (SqlConnection cona = new SqlConnection(MsSQL.ConnectionString)) {
                try {
                    cona.Open();
                    cmda.Connection = cona;
                    cmda.CommandText = SQLa;
                    SqlDataReader drda = cmda.ExecuteReader();
                    var hhh = new JObject();
                    while (drda.Read())
                        hhh.Add(new JProperty(drda["keyname"].ToString(), drda["kevalue"].ToString()));
                    drda.Close();
                    cona.Close();
                    // Merging after the defaults lets a config value replace a default of the same
                    // name, such as a "T-Remark" row.
                    somethins.Merge(hhh);
                }
                catch (Exception) {
                }
            }


            // The same id serves both as the JSON order id and as the order PrintAuto numbers.
            printone(prntype, somethins, SQL_OrderID);
        }
        /// <summary>
        /// Same line sum as OrderTotal minus Orders.Discount taken as an amount, with null counting
        /// as 0; lines summing to 50.00 with a Discount of 5 give 45.00. An empty result or an
        /// exception stores 0.
        /// </summary>
        public static double OrderTotalNew(string OrderID)
        {
            double sum1 = 0;
            try {
                var string_Renamed = MsSQL.SQL_quiry1(string.Format(@"SELECT   SUM((100.00 - [Order Details].Discount) / 100 * [Order Details].Quantity * [Order Details].UnitPrice) - (case when Orders.Discount is null then 0 else Orders.Discount end)           
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   ([Order Details].OrderID = {0})
GROUP BY Orders.Discount", SqlId(OrderID)));
                if (string_Renamed.Length == 0) {
                    sum1 = 0;
                }
                else {
                    sum1 = Convert.ToDouble(string_Renamed);
                }
            }
            catch (Exception) {
            }

            MsSQL.SQL_quiry1($" update Orders set SubTotal= {sum1.ToString(CultureInfo.InvariantCulture)} where OrderID={SqlId(OrderID)}");
            return sum1;
        }
    }
}
