/*
 * Creates, fills and settles sales orders in a SQL Server database through the MsSQL helpers, and
 * writes sale log rows. NewOrder inserts an order header and returns its OrderID. SaveDetailsII
 * then copies matched products into detail lines for that id. FinOrders recomputes line and header
 * totals, numbers the document, adds the subtotal to the customer, adjusts stock through
 * Orders_Stock_CalcNew and marks the order settled. Instance methods need a POSLogService, either
 * injected or passed per call, and FinOrders needs the ReportService when it calls 发票控制. The
 * static log writers hand their insert to background threads and swallow every failure.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Diagnostics;
namespace DORVOLIO.vb
{
    /// <summary>
    /// Instance methods share the injected log and report service; the static helpers work from
    /// global state (Login, AuthoritysOld, ConfigWeb) and the MsSQL connection.
    /// </summary>
    public class OrdersOld
    {
        /// <summary>
        /// Read only by 发票控制 to fetch the day's totals, so it must be set before FinOrders is
        /// called with a numeric PK.
        /// </summary>
        protected DORVOLIO.Services.ReportService _reportService;
        /// <summary>
        /// Fallback log for the instance methods; a log passed to a call wins over this one, and
        /// when both are null the method throws before touching the database.
        /// </summary>
        protected DORVOLIO.Services.POSLogService _log;

        public static bool OrderCheckStockInDefaultAlmacen = true;
        public static bool OrderCountNegativeIsBroken = false;
        public static string DefaultAlmacen = "1";


        /// <summary>
        /// Neither argument is checked here; a missing log surfaces when an instance method runs,
        /// and a missing report service only when 发票控制 is reached.
        /// </summary>
        public OrdersOld(DORVOLIO.Services.POSLogService log, DORVOLIO.Services.ReportService reportService)
        {
            _log = log;
            _reportService = reportService;
        }

        //预留记录日志功能
        public static void Set_log_sale_local(int OrderID, string EmployyeAndStatus, string SubTotal = "9999", string EMPNAME = "")
        {
            // The string SubTotal is converted on the calling thread, so a non-numeric value
            // throws to the caller before the thread starts; the default "9999" becomes 9999. The
            // insert itself runs on a background thread, so the caller never waits for the
            // database.
            Thread log_sale_trhread = new Thread((s) => Set_log_sale_local_arr((object[])s)) { IsBackground = true };
            log_sale_trhread.Start(new object[] { OrderID, EmployyeAndStatus, Convert.ToDecimal(SubTotal) });
        }
        public static void Set_log_sale_local(int OrderID, string EmployyeAndStatus, decimal SubTotal = 9999, string EMPNAME = "")
        {
            Thread log_sale_trhread = new Thread((s) => Set_log_sale_local_arr((object[])s)) { IsBackground = true };
            // The three values are packed in the fixed order OrderID, text, subtotal that
            // Set_log_sale_local_arr unpacks by position.
            log_sale_trhread.Start(new object[] { OrderID, EmployyeAndStatus, SubTotal });
        }

        public static void Set_log_sale_local(string OrderID, string EmployyeAndStatus, decimal SubTotal = 9999, string EMPNAME = "")
        {
            Thread log_sale_trhread = new Thread((s) => Set_log_sale_local_arr((object[])s)) { IsBackground = true };
            // OrderID is parsed with Convert.ToInt32 on the calling thread, so a non-numeric id
            // throws here and nothing is queued.
            log_sale_trhread.Start(new object[] { Convert.ToInt32(OrderID), EmployyeAndStatus, SubTotal });
        }

        public static void Set_log_sale_local_arr(object[] arr1)
        {
            // Every conversion error is swallowed because this runs on a background thread, where
            // an unhandled exception would end the process.
            try
            {
                OrdersOld.Set_log_sale_local_0(Conversions.ToInteger(arr1[0]), Conversions.ToString(arr1[1]), Conversions.ToDecimal(arr1[2]), "");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// SYS LOG记录
        /// </summary>
        public static string Set_log_sale_local_0(int OrderID, string EmployyeAndStatus, decimal SubTotal = 9999, string EMPNAME = "")
        {
            // Returns "ok" or "false" and never throws; all failures collapse into "false".
            try
            {
                // Month has two digits, day one or two, and the hour uses the 24-hour clock
                // without a leading zero.
                string sdate = DateTime.Now.ToString("yyyy-MM-d H:mm:ss");
                // The CREATE runs only when sysobjects has no object of that name, so the first
                // call on a new database builds the table and later calls skip the create.
                string sql_str = "if NOT exists(select * from sysobjects where name= N'Sys_log_All') " + Environment.NewLine +
               "CREATE TABLE [Sys_log_All](" + Environment.NewLine +
                      "[ID] [int] IDENTITY(1,1) NOT NULL, " + Environment.NewLine +
                      "[OrderID] [int] NULL," + Environment.NewLine +
                      "[OrderDate] [datetime] NULL, " + Environment.NewLine +
                      "[Employye] [ntext] NULL," + Environment.NewLine +
                      "[SubTotal] [money] NULL) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
                try
                {

                    MsSQL.SQL_quiry1(sql_str, false, false);

                    // Single quotes are removed from the text rather than doubled, so the stored
                    // text can differ from the input.
                    sql_str = $@"INSERT INTO Sys_log_All ([OrderID],[OrderDate],[Employye],[SubTotal])" + $@" VALUES ({OrderID},N'{sdate}',N'{EmployyeAndStatus.Replace("'", "")}',{SubTotal})";
                    MsSQL.SQL_quiry1(sql_str, false, false);

                    return "ok";
                }
                catch (Exception ex)
                {
                    // Reached when either the guarded create or the insert failed. It tries an
                    // unconditional CREATE and repeats the insert; if the table already exists the
                    // CREATE throws and the method returns "false".
                    sql_str = $@"CREATE TABLE[Sys_log_All]([ID] [int] IDENTITY(1,1) NOT NULL,[OrderID] [int] NULL,[OrderDate] [datetime] NULL,[Employye] [ntext] NULL,[SubTotal] [money] NULL) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
                    try
                    {
                        MsSQL.SQL_quiry1(sql_str, false, false);
                        sql_str = $@"INSERT INTO Sys_log_All ([OrderID],[OrderDate],[Employye],[SubTotal])" + $@" VALUES ({OrderID},N'{sdate}',N'{EmployyeAndStatus.Replace("'", "")}',{SubTotal})";
                        MsSQL.SQL_quiry1(sql_str, false, false);
                        return "ok";
                    }
                    catch (Exception ex2)
                    {
                        return "false";
                    }
                }
            }
            catch (Exception ex)
            {
                return "false";
            }
        }
        [Obsolete("使用新版注入LOG")]
        public static void Set_log_sale(int OrderID, string remark, double SubTotal = 9999, string EMPNAME = "", string type = "")
        {
            // Same background pattern with five values; their order must match the positions
            // Set_log_sale_arr reads.
            Thread log_sale_trhread = new Thread((s) => Set_log_sale_arr((object[])s)) { IsBackground = true };
            log_sale_trhread.Start(new object[] { OrderID, remark, SubTotal, EMPNAME, type });
        }
        [Obsolete("使用新版注入LOG")]
        public static void Set_log_sale_arr(object[] arr1)
        {
            OrdersOld.Set_log_sale_0(Conversions.ToInteger(arr1[0]), Conversions.ToString(arr1[1]), Conversions.ToDouble(arr1[2]), Conversions.ToString(arr1[3]), Conversions.ToString(arr1[4]));
        }

        /// <summary>
        /// SYS LOG记录
        /// </summary>
        [Obsolete("使用新版注入LOG")]
        public static string Set_log_sale_0(int OrderID, string remark, double SubTotal = 9999, string EMPNAME = "", string type = "")
        {
            try
            {

                // With no employee name given, an authenticated session supplies
                // "[EmployeeID]EmployeName", which is built once and cached in
                // AuthoritysOld.UidPublic. Any failure leaves the name empty.
                if (EMPNAME.Length == 0)
                {
                    try
                    {
                        if (Login.IsAuthenticated)
                        {
                            if (AuthoritysOld.UidPublic == null)
                                AuthoritysOld.UidPublic = "[" + AuthoritysOld.EmployeeID.ToString() + "]" + AuthoritysOld.EmployeName;
                            EMPNAME = AuthoritysOld.UidPublic;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                string money_remark = SubTotal.ToString();
                string sdate = DateTime.Now.ToString("yyyy-M-d H:mm:ss");
                try
                {
                    // The Employye column stores "name - remark". The remark has its quotes
                    // stripped, while the name and type have them doubled by SqlText. The insert
                    // also writes a type column, which the CREATE in Set_log_sale_local_0 does not
                    // define, so the table must already have that column.
                    string sql_str = $@"INSERT INTO Sys_log_All ([OrderID],[OrderDate],[Employye],[SubTotal],type)" + $@" VALUES ({OrderID.ToString()},N'{sdate}',N'{SqlText(EMPNAME)}" + $@" - {remark.Replace("'", "")}',N'{SubTotal.ToString()}',N'{SqlText(type)}')";
                    MsSQL.SQL_quiry1(sql_str, false, false);
                    return "ok";
                }
                catch (Exception ex2)
                {
                    return "false";
                }

            }
            catch (Exception ex)
            {
                return "false";
            }
        }


        /// <summary>
        /// The new remark goes in front of the stored one with a space between, e.g. stored "A"
        /// plus Remark "B" becomes "B A". The stored remark is converted to nvarchar(255) first, so
        /// only its first 255 characters are kept.
        /// </summary>
        public void ModifyRemark(string OrderID, string Remark, string EmployeIDstr = "", string ip = "", DORVOLIO.Services.POSLogService _log = null)
        {
            // The log entry is written before the update, so it exists even when the update then
            // fails.
            _log = _log ?? this._log;
            if (_log == null)
                throw new Exception("POSLogService 未注入.");
            _log.sale(OrderID, ip + "  [web 更新备注]");
            string usql = "update Orders set  remark = @Remark + N' ' + CONVERT(nvarchar(255),remark) where OrderID=@OrderID";
            // The employee column is changed only when a non-empty id is given; otherwise
            // EmployeeID is left as it was.
            if (EmployeIDstr.Length > 0)
                usql = "update Orders set  remark = @Remark + N' ' + CONVERT(nvarchar(255),remark),EmployeeID=@EmployeeID where OrderID=@OrderID";
            ExecuteRemarkUpdate(usql, OrderID, Remark, EmployeIDstr);
        }

        public void ReplaceRemark(string OrderID, string Remark, string EmployeIDstr = "", string ip = "", DORVOLIO.Services.POSLogService _log = null)
        {
            _log = _log ?? this._log;
            if (_log == null)
                throw new Exception("POSLogService 未注入.");
            _log.sale(OrderID, ip + "  [web 更新备注]");
            // The stored remark is overwritten completely. The variant with an employee also
            // appends one space to the new text.
            string usql = "update Orders set  remark = @Remark where OrderID=@OrderID";
            if (EmployeIDstr.Length > 0)
                usql = "update Orders set  remark = @Remark + N' ',EmployeeID=@EmployeeID where OrderID=@OrderID";
            ExecuteRemarkUpdate(usql, OrderID, Remark, EmployeIDstr);
        }

        private static void ExecuteRemarkUpdate(string sql, string orderId, string remark, string employeeId)
        {
            using (var sqlCon = new SqlConnection(MsSQL.ConnectionString))
            using (var myCommand = new SqlCommand(sql, sqlCon))
            {
                myCommand.Parameters.AddWithValue("@OrderID", orderId ?? "");
                myCommand.Parameters.AddWithValue("@Remark", remark ?? "");
                myCommand.Parameters.AddWithValue("@EmployeeID", employeeId ?? "");
                sqlCon.Open();
                myCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the new OrderID, or 0 if anything fails after the log check.
        /// </summary>
        public int NewOrder(string Remark1 = "新网络订单", string Remark2 = "生成网络订单号", string OrderOnlineTxt = "", string ip = "", DORVOLIO.Services.POSLogService _log = null)
        {
            _log = _log ?? this._log;
            if (_log == null)
                throw new Exception("POSLogService 未注入.");
            try
            {
                int CustomerID = 1;
                int EmployeeID = 1;
                // AuthoritysOld.EmployeeID is nullable, and 1 is used when it has no value.
                EmployeeID = AuthoritysOld.EmployeeID ?? 1;
                int Status = 0;
                int FacturaID = 0;
                int AlbaranID = 0;
                int Bultos = 0;
                double SubTotal = 0d;
                double Tax = 0d;
                double Advance = 0d;
                double Receivd = 0d;
                double Cash = 0d;
                double Factura = 0d;
                double VISA = 0d;
                bool TaxInclude = true;
                double Profits = 0d;
                double TaxC = 0d;
                double PriceBase = 0d;
                double PriceIncTax = 0d;
                double AttachTax = 0d;
                double ShipCost = 0d;
                double Discount = 0d;
                int PayMode = 0;
                string Final = "";
                try
                {
                    // This date text is the third value in the INSERT and so goes into the
                    // OrderDate column. Values are matched to columns by position, not by variable
                    // name.
                    Final = DateTime.Now.ToString("yyyy-MM-d");
                }
                catch (Exception ex)
                {
                    
                }

                // Lands in RequiredDate by position in the INSERT.
                string ShipPrice = "";
                try
                {
                    ShipPrice = DateTime.Now.ToString("yyyy-M-d H:mm");
                }
                catch (Exception ex)
                {
                    
                }

                string SystemCode = "";
                string ShipName = "";
                string ShipAddress = "";
                string PayModeStr = "";
                string Remark = "";
                try
                {
                    // The machine name is the tenth value and goes into ShipAddress.
                    SystemCode = System.Environment.MachineName;
                }
                catch (Exception ex)
                {
                    
                }

                try
                {
                    ShipName = "客户下单" + AuthoritysOld.UidPublic;
                }
                catch (Exception ex)
                {
                    
                }

                try
                {
                    Remark = Remark1;
                }
                catch (Exception ex)
                {
                    
                }

                string SSubTotal = SubTotal.ToString();
                string STaxC = TaxC.ToString();
                string SProfits = Profits.ToString();
                string SPriceBase = PriceBase.ToString();
                string SPriceIncTax = PriceIncTax.ToString();
                string SAttachTax = AttachTax.ToString();
                string STax = Tax.ToString();
                string SReceivd = Receivd.ToString();
                string SFactura = Factura.ToString();
                string SAdvance = Advance.ToString();
                string SCash = Cash.ToString();
                string SVISA = VISA.ToString();
                string SShipCost = ShipCost.ToString();
                int STaxInclude = 0;

                try
                {
                    // Replacing commas keeps the numeric literals valid SQL in cultures that write
                    // decimals with a comma, e.g. 0,5 becomes 0.5. All values here are zero, so
                    // each becomes "0".
                    SSubTotal = SubTotal.ToString().Replace(",", ".");
                    SProfits = Profits.ToString().Replace(",", ".");
                    SPriceBase = PriceBase.ToString().Replace(",", ".");
                    STaxC = TaxC.ToString().Replace(",", ".");
                    SPriceIncTax = PriceIncTax.ToString().Replace(",", ".");
                    SAttachTax = AttachTax.ToString().Replace(",", ".");
                    SReceivd = Receivd.ToString().Replace(",", ".");
                    SFactura = Factura.ToString().Replace(",", ".");
                    SAdvance = Advance.ToString().Replace(",", ".");
                    SCash = Cash.ToString().Replace(",", ".");
                    SVISA = VISA.ToString().Replace(",", ".");
                    STax = Tax.ToString().Replace(",", ".");
                    SShipCost = ShipCost.ToString().Replace(",", ".");
                }
                catch (Exception ex)
                {

                }



                var fj = new Models.OrdersfJson();
                // Serialised once before the fields are filled, so a failure while filling still
                // leaves valid default JSON for the fjson column.
                var suuu = JsonConvert.SerializeObject(fj);
                try
                {
                    // The reference from MsSQL.新参考号 becomes the UKEY inside the order's fjson.
                    fj.UKEY = MsSQL.新参考号("CTEMP");
                    fj.STEP = "VIP【新建网络订单】";
                    fj.SupplierID = Conversions.ToString(Login.Session.SupplierID);
                    suuu = JsonConvert.SerializeObject(fj);
                }
                catch (Exception ex)
                {
                    
                }

                // ShipName is the fifth value, so it fills the Status column. This "锁定中…" prefix
                // is what 单据可操作 matches to treat the new order as still editable.
                ShipName =  "锁定中" + AuthoritysOld.UidPublic;
                // Positional mapping worth knowing: Final gets an empty string, FacturaID and
                // AlbaranID get 0, ShipName gets "0", TaxInclude gets N'True', Bank gets the VISA
                // text and TaxType gets 0. The trailing scope_identity() returns the new OrderID.
                string sql_str = "INSERT INTO [Orders] ([CustomerID], [EmployeeID], [OrderDate],  [Final], [Status],  [FacturaID], [AlbaranID], [RequiredDate],  [ShipName], [ShipAddress],   [Remark],  [SubTotal], [ValueAddTax], [Receivd], [PayMode], [Cash], [VISA],  [PayOthers], [TaxInclude],  [Profits], [TaxC], [PriceBase],  [PriceIncTax], [AttachTax],[ShipPostalCode],[Discount],[Bank],[TaxType],fjson) " + $@"VALUES ( {CustomerID},{EmployeeID},N'{Final}',N'{ShipAddress}',N'{ShipName}',{Status},{Bultos},N'{ShipPrice}',N'{SShipCost}',N'{SystemCode}',N'{SqlText(Remark)}',N'{SSubTotal}',{STax},{SAdvance},N'{PayModeStr}',{SReceivd},{SCash},{SFactura},N'{TaxInclude}',{SProfits},{STaxC},{SPriceBase},{SPriceIncTax},{SAttachTax},N'{PayMode}',{Discount},{SVISA},{STaxInclude},N'{suuu}') select scope_identity()";

                // On an insert failure this throws and the outer catch returns 0, so the log line
                // below runs only for a created order.
                string ONID = MsSQL.SQL_quiry1(sql_str, true, false);
                // 生成新网络订单号
                _log.sale(ONID, ip + "  {生成网络订单号}");
                return Conversions.ToInteger(ONID);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static string SaveDetailsII(string SQL_OrderID, string SQL_BarCode, double SQL_Quantity, double SQL_Price, string SQL_Discount)
        {
            // Forwards the price as the 附加价格 text and the discount as 折扣; every other option takes
            // its default.
            return SaveDetailsII(SQL_OrderID, SQL_BarCode, SQL_Quantity, 0, 0, 0, false, SQL_Price.ToString(), "", SQL_Discount, "", "", "", false, false, false);
        }


        public static string SaveDetailsII(string SQL_OrderID, string SQL_BarCode, double SQL_Quantity, int SQL_Bultos = 0, int SQL_Bultos2nd = 0, int NewOrderID = 0, bool useUsercode = false, string 附加价格 = "", string 附加信息 = "", string 折扣 = "", string 替代名称 = "", string Option1str = "", string 税率 = "", bool 自动添加商品 = false, bool 过滤0库存 = false, bool useProductname = false, string 折扣0 = "", string 折扣II = "", string 折扣III = "")
        {
            // A NewOrderID of 0 means the detail line goes to SQL_OrderID, parsed as an integer,
            // which throws for non-numeric text.
            if (NewOrderID == 0)
                NewOrderID = Conversions.ToInteger(SQL_OrderID);
            string Bulto_str = "";
            // Only when Login.Session.suptype > 0. With no packs on either level, the line name
            // gets the 【件】 label and location spec "01". With packs only on the first level it
            // gets 【包】 and "0A". Other combinations get neither. The else belongs to the inner if,
            // so both branches need suptype > 0.
            if (Login.Session.suptype > 0)
                if (SQL_Bultos == 0 & SQL_Bultos2nd == 0)
                {
                    // Setting OrderDisabledAttUnitName suppresses the label, but the location
                    // check below still runs.
                    if(!ConfigWeb.cfgs["OrderDisabledAttUnitName"].ToBooldefaultFalse(true))
                        Bulto_str = "N'【件】' + ";
                    检查并自动添加初始化库位(SQL_BarCode, "01");
                }
                else if (SQL_Bultos > 0 & SQL_Bultos2nd == 0)
                {
                    if(!ConfigWeb.cfgs["OrderDisabledAttUnitName"].ToBooldefaultFalse(true))
                        Bulto_str = "N'【包】' + ";
                    检查并自动添加初始化库位(SQL_BarCode, "0A");
                }

            // A numeric price or an expression starting with "UnitPrice" becomes a select
            // expression aliased onto UnitPrice, e.g. "12.5" gives "12.5 as UnitPrice". Anything
            // else leaves the product's own UnitPrice.
            if (!string.IsNullOrEmpty(附加价格) && 附加价格.StartsWith("UnitPrice"))
                附加价格 += " as ";
            else if (Tools.IsNumeric(附加价格))
                附加价格 += " as ";
            else
                附加价格 = "";
            // Builds the ProductName expression. 替代名称 replaces the name outright. 附加信息 is appended
            // after the optional unit label, e.g. N'【包】' + ProductName + N'X' as ProductName. With
            // only a label, the label is prefixed.
            if (替代名称.Length > 0)
                附加信息 = "N'" + SqlText(替代名称) + "'  as ";
            else if (附加信息.Length > 0)
                附加信息 = Bulto_str + "ProductName + N'" + SqlText(附加信息) + "'  as ";
            else if (Bulto_str.Length > 0)
                附加信息 = Bulto_str + "ProductName  as ";

            // A numeric 折扣 fixes the line discount, e.g. "10" gives "10 as Discount"; otherwise
            // the product's Discount is used, or 0 when it is null.
            if (Tools.IsNumeric(折扣))
                折扣 += " as Discount";
            else
                折扣 = "isnull(Discount,0)  as Discount";
            int Option11 = 0;
            // Numeric text is used as is, "Y" gives 1 and everything else gives 0; the comparison
            // is binary, so "y" gives 0.
            if (Tools.IsNumeric(Option1str))
                Option11 = Conversions.ToInteger(Option1str);
            else if (Operators.CompareString(Option1str, "Y", false) == 0)
                Option11 = 1;
            else if (Operators.CompareString(Option1str, "N", false) == 0)
                Option11 = 0;
            else
                Option11 = 0;
            string SQL_str;
            string barCode = SqlText(SQL_BarCode);
            // Matches the code against BarCode or UserCode, and also ProductName when
            // useProductname is set. 过滤0库存 limits matches to products with UnitsInStock above
            // zero.
            string where = $@"((BarCode = N'{barCode}') or (UserCode = N'{barCode}') {(useProductname ? $@"or (ProductName = N'{barCode}')" : "")})" + (过滤0库存 ? " and UnitsInStock>0" : "");


            // INSERT…SELECT copies one product row into the detail line. With several matches,
            // TOP(1) without ORDER BY picks any one of them, and with no match nothing is
            // inserted. Bultos is quantity divided by pack size, e.g. 24 with QuantityPerUnit 12
            // gives 2, and null pack sizes count as 1.
            SQL_str = $@"INSERT INTO [Order Details] (" + $@"[OrderID] " + $@",[ProductID],[BarCode],[UserCode],[ProductName],[UnitPricePuchase],[UnitPrice],[QuantityPerUnit2nd],[QuantityPerUnit],[Quantity],[Discount],[Tax],[Bultos2nd],[Bultos],[Option1]" + $@") Select TOP(1) {NewOrderID} AS OrderID" + $@", ProductID," + $@" BarCode," + $@" UserCode," + $@" {附加信息}ProductName " + $@", PricePurchase AS UnitPricePuchase,{附加价格}UnitPrice" + $@", isnull(QuantityPerUnit2nd,1), isnull(QuantityPerUnit,1), {SQL_Quantity} AS Quantity" + $@", {折扣},Tax" + $@",{SQL_Quantity}/isnull(QuantityPerUnit2nd,1) as [Bultos2nd]" + $@", {SQL_Quantity}/isnull(QuantityPerUnit,1) AS [Bultos]" + $@", {Option11} FROM Products " + $@" WHERE {where}; select scope_identity()";

            // Returns whatever SQL_quiry1 yields for the trailing scope_identity(), i.e. the new
            // detail row's id as text.
            string SQLII = MsSQL.SQL_quiry1(SQL_str, false);

            return SQLII;
        }
        /// <summary>
        /// Runs in a fixed order: line totals, then header totals, and then, only when checking
        /// out, numbering, customer total, stock and settlement status. Returns "Checkout=False" or
        /// "ok".
        /// </summary>
        public string FinOrders(int oid, bool isCheckout = true, bool isAlbaran = true, string PayMode = "Cash", string PayModeStr = "Dinero.", int TaxType = 2, string PK = "", bool OnExpVISA = false)
        {
            string SQL_str = "";
            // TaxType 4 treats line amounts as having no tax split, so every column gets the
            // discounted amount. Other types read Tax as a fraction included in the price:
            // UnitPrice 12.1, Quantity 2, Discount 0, Tax 0.21 gives 24.2 gross, PriceBase 20 and
            // TaxC 4.2.
            if (TaxType == 4)
                //含税单
                SQL_str = @"update [Order Details] set
       TaxC = UnitPrice * Quantity * (100 - Discount) / 100
	  , PriceBase = UnitPrice * Quantity * (100 - Discount) / 100
	  , PriceBasePrint = UnitPrice * Quantity * (100 - Discount) / 100 
	  , PriceIncTax = UnitPrice * Quantity * (100 - Discount) / 100 
	  where OrderID =" + oid;
            else
                SQL_str = @"update [Order Details] set
      TaxC = (UnitPrice * Quantity * (100 - Discount) / 100) - (UnitPrice * Quantity * (100 - Discount) / 100)/(1+Tax) 
	  , PriceBase = (UnitPrice * Quantity * (100 - Discount) / 100)/(1+Tax)   
	  , PriceBasePrint = (UnitPrice * Quantity * (100 - Discount) / 100)/(1+Tax)   
	  , PriceIncTax = UnitPrice * Quantity * (100 - Discount) / 100 
	  where OrderID =" + oid;
            MsSQL.SQL_quiry1(SQL_str, false);

            // Header totals are summed directly from the detail fields with the same formulas, not
            // from the line columns just written. Profit per line is (discounted unit price −
            // purchase price) × quantity, e.g. (10×0.9 − 6)×3 = 9.
            if (TaxType == 4)
                //含税单
                SQL_str = @"UPDATE Orders set 	
	TaxC = OrdersDetailsTotal.TaxC,
	PriceBase =  OrdersDetailsTotal.PriceBase ,
	PriceIncTax = OrdersDetailsTotal.PriceIncTax ,
	SubTotal = OrdersDetailsTotal.subtotal ,
	Profits =  OrdersDetailsTotal.ProfitsTotal
FROM      Orders INNER JOIN  
                    (SELECT OrderID, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100) AS TaxC, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100) AS PriceBase, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100) AS PriceIncTax, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100) AS subtotal, 
					SUM((UnitPrice * (100 - Discount) / 100 - UnitPricePuchase) * Quantity) AS ProfitsTotal 
FROM      [Order Details] WHERE  OrderID = " + oid + @"	
GROUP BY OrderID  ) AS OrdersDetailsTotal ON Orders.OrderID = OrdersDetailsTotal.OrderID
WHERE  Orders.OrderID =" + oid;
            else
                SQL_str = @"UPDATE Orders set 	
	TaxC = OrdersDetailsTotal.TaxC,
	PriceBase =  OrdersDetailsTotal.PriceBase ,
	PriceIncTax = OrdersDetailsTotal.PriceIncTax ,
	SubTotal = OrdersDetailsTotal.subtotal ,
	Profits =  OrdersDetailsTotal.ProfitsTotal
FROM      Orders INNER JOIN  
                    (SELECT OrderID, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100 - ((UnitPrice * Quantity) * (100 - Discount) / 100) / (1 + Tax)) AS TaxC, 
					SUM(((UnitPrice * Quantity) * (100 - Discount) / 100) / (1 + Tax)) AS PriceBase, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100) AS PriceIncTax, 
					SUM((UnitPrice * Quantity) * (100 - Discount) / 100) AS subtotal, 
					SUM((UnitPrice * (100 - Discount) / 100 - UnitPricePuchase) * Quantity) AS ProfitsTotal 
FROM      [Order Details] WHERE  OrderID = " + oid + @"	
GROUP BY OrderID  ) AS OrdersDetailsTotal ON Orders.OrderID = OrdersDetailsTotal.OrderID
WHERE  Orders.OrderID =" + oid;
            MsSQL.SQL_quiry1(SQL_str, false);


            // Without checkout, only the totals are refreshed; no number, stock or status changes
            // are made.
            if (isCheckout == false)
                return "Checkout=False";
            // A numeric PK overrides isAlbaran: when 发票控制 returns true the order gets a factura
            // number, otherwise an albaran number.
            if (Tools.IsNumeric(PK)) isAlbaran = 发票控制(Conversions.ToDecimal(PK), OnExpVISA) ? false : true;

            // The next number is the highest over all orders plus one, e.g. 41 becomes 42. The
            // WHERE only fills an order that still has 0 or null, so a repeated checkout keeps the
            // number it already has.
            if (isAlbaran)
                SQL_str = $@"UPDATE Orders SET  [AlbaranID] = (SELECT  max([AlbaranID])+1 FROM [Orders]) WHERE  OrderID=" + oid + @" and ([AlbaranID]=0 or [AlbaranID] is null)";
            else
                SQL_str = $@"UPDATE Orders SET  [FacturaID] = (SELECT  max([FacturaID])+1 FROM [Orders]) WHERE  OrderID=" + oid + @" and ([FacturaID]=0 or [FacturaID] is null)";
            MsSQL.SQL_quiry1(SQL_str, false);

            // Adds the order subtotal to the customer's ConsumerOnOrder. Nothing guards this step,
            // so each checkout of the same order adds the subtotal again.
            SQL_str = $@"UPDATE Customers SET ConsumerOnOrder=isnull(ConsumerOnOrder,0)+(SELECT  SubTotal FROM Orders Where OrderID =" + oid + @") where CustomerID=(SELECT  CustomerID FROM Orders Where OrderID =" + oid + @")";
            MsSQL.SQL_quiry1(SQL_str, false);
            // Uses the default "ORDER" mode, so the sold quantities leave stock.
            Orders_Stock_CalcNew(oid);
            // PayMode is used as a column name, so "Cash" puts the full subtotal into Orders.Cash.
            // CONVERT with style 121 cut to 10 characters keeps only the date part of OrderDate.
            if (PayMode.Length > 0)
                SQL_str = string.Format(@"UPDATE Orders SET [Status]=N'已结账',PayMode =N'{0}',Receivd=SubTotal,{1}=SubTotal,TaxInclude=1,TaxType={2},ED=0,EDInc=0,Final=1,[OrderDate]=CONVERT(VARCHAR(10), [OrderDate], 121) WHERE  OrderID={3}", PayModeStr, PayMode, TaxType, oid);
            else
                SQL_str = string.Format(@"UPDATE Orders SET [Status]=N'已结账',Receivd=0,TaxInclude=1,TaxType={0},ED=0,EDInc=0,Final=1,[OrderDate]=CONVERT(VARCHAR(10), [OrderDate], 121) WHERE  OrderID={1}", TaxType, oid);
            MsSQL.SQL_quiry1(SQL_str, false);


            return "ok";
        }

        /// <summary>
        /// Changes Products stock once per product and, when location tracking is on, adds one
        /// Stock movement row per product and location. The parameters shadow the static fields of
        /// the same names, so only the values passed, or these defaults, apply.
        /// </summary>
        public void Orders_Stock_CalcNew(int OrderID, string mode = "ORDER", bool OrderCheckStockInDefaultAlmacen = true, bool OrderCountNegativeIsBroken = false, string DefaultAlmacen = "1", DORVOLIO.Services.POSLogService _log = null)
        {
            _log = _log ?? this._log;
            if (_log == null)
                throw new Exception("POSLogService 未注入.");
            _log.sale(OrderID, "  库存处理 ", 0m);
            
            
                // Sums quantity per product. With location tracking the rows are also split by the
                // line's fjson, whose StockID becomes the third column. With
                // OrderCountNegativeIsBroken, lines whose name ends in "(retorno)" are left out.
                string STR = $@"SELECT SUM([Order Details].Quantity) AS QuantityTotal,[Order Details].ProductID
                            {(OrderCheckStockInDefaultAlmacen ? @",JSON_VALUE([Order Details].fjson, '$.StockID') as StockID " : " ")}
                             FROM Orders INNER JOIN                  
                                    [Order Details] ON Orders.OrderID = [Order Details].OrderID  
                            WHERE   [Order Details].OrderID = {OrderID} "
+                        $@"{(OrderCountNegativeIsBroken ? @" AND ([Order Details].ProductName not like N'%(retorno)') " : " ")} 
                            GROUP BY [Order Details].OrderID"
+ $@", [Order Details].ProductID,"
+ $@"{(OrderCheckStockInDefaultAlmacen ? $@"[Order Details].fjson," : "")}"
+ $@"Orders.Status  
                            ORDER BY [Order Details].OrderID";

            // The query passes through MsSQL.AdvJSON before it is run.
            string strsql = MsSQL.AdvJSON(STR,true);
            SqlCommand myCommand;
            SqlDataReader myReader;
            SqlConnection myConnection = new SqlConnection(MsSQL.ConnectionString);
            myConnection.Open();
            myCommand = new SqlCommand(strsql, myConnection);
            myReader = myCommand.ExecuteReader();

            StringBuilder SQL_str = new StringBuilder();
            // StockId carries over between rows: if resolving a row's location fails, the previous
            // row's value, initially 1, is reused.
            int StockId = 1;
            string lotID = "";

            while (myReader.Read())
            {
                if (!myReader.IsDBNull(0))
                {
                    // GetDecimal expects the summed quantity to come back as a decimal column.
                    double quantity = Convert.ToDouble(myReader.GetDecimal(0));
                    int ProductID = myReader.GetInt32(1);
                    // The net effect is signed. "ORDER" moves UnitsInStock by −total and
                    // UnitsOnOrder by +total, so a total of −2 puts 2 back into stock. "ORDERDev"
                    // does the opposite. Any other mode changes only rows with negative totals, in
                    // the "ORDERDev" direction.
                    if (quantity < 0d)
                    {
                        //负数情况处理
                        quantity = -quantity; // 将它取反
                        if (mode.Equals("ORDER"))
                            SQL_str.Append("UPDATE Products  SET UnitsInStock = isnull(UnitsInStock,0) +" + Conversions.ToString(quantity) + ", UnitsOnOrder = isnull(UnitsOnOrder ,0) - " + Conversions.ToString(quantity) + "  WHERE ProductID = " + Conversions.ToString(ProductID) + ";");
                        else
                            SQL_str.Append("UPDATE Products  SET UnitsInStock = isnull(UnitsInStock,0) -" + Conversions.ToString(quantity) + ", UnitsOnOrder = isnull(UnitsOnOrder ,0) + " + Conversions.ToString(quantity) + "  WHERE ProductID = " + Conversions.ToString(ProductID) + ";");
                    }
                    else if (mode.Equals("ORDER"))
                        SQL_str.Append("UPDATE Products  SET UnitsInStock = isnull(UnitsInStock,0) -" + Conversions.ToString(quantity) + ", UnitsOnOrder = isnull(UnitsOnOrder ,0) + " + Conversions.ToString(quantity) + "  WHERE ProductID = " + Conversions.ToString(ProductID) + ";");
                    else if (mode.Equals("ORDERDev"))
                        SQL_str.Append("UPDATE Products  SET UnitsInStock = isnull(UnitsInStock,0) +" + Conversions.ToString(quantity) + ", UnitsOnOrder = isnull(UnitsOnOrder ,0) - " + Conversions.ToString(quantity) + "  WHERE ProductID = " + Conversions.ToString(ProductID) + ";");

                    try
                    {


                        if (OrderCheckStockInDefaultAlmacen == true)
                        {
                            if (DefaultAlmacen.Length == 0)
                                return;

                            try
                            {
                                // A missing StockID, or one that is not numeric and throws on
                                // conversion, falls back to DefaultAlmacen when that StockName id
                                // exists, else to the lowest StockName id.
                                if (myReader.IsDBNull(2))
                                {
                                    try
                                    {
                                        var sql = $@"If exists(  SELECT   [stock_ID]  FROM [StockName] where [id]={DefaultAlmacen})   
                                    Select   {DefaultAlmacen}
                                    Else
                                    Select   top 1 [id]  FROM [StockName] order by id ";
                                        StockId = Conversions.ToInteger(MsSQL.SQL_quiry1(sql, false));
                                    }
                                    catch (Exception ex)
                                    {
                                        
                                    }
                                }
                                else
                                {
                                    StockId = Conversions.ToInteger(myReader.GetString(2));
                                }
                            }
                            catch (Exception ex)
                            {
                                try
                                {
                                    var sql = $@"If exists(  SELECT   [stock_ID]  FROM [StockName] where [id]={DefaultAlmacen})   
                                    Select   {DefaultAlmacen}
                                    Else
                                    Select   top 1 [id]  FROM [StockName] order by id ";
                                    StockId = Conversions.ToInteger(MsSQL.SQL_quiry1(sql, false));
                                }
                                catch (Exception ex2)
                                {

                                }
                            }



                            // In "ORDER" mode the movement row carries minus the quantity, so a
                            // sale of 5 is stored as −5; other modes keep the sign.
                            double HQ_quantity = Convert.ToDouble(myReader.GetDecimal(0));
                            if (mode.Equals("ORDER"))
                                HQ_quantity = -HQ_quantity;
                            string[] arr1;
                            //销售订单
                            arr1 = StockOld.入库单批次(StockId, ProductID);
                             if (Tools.IsNumeric(arr1[0]))
                            {

                                string bj = arr1[1];
                                // SaveId and OrderID both hold the order id; the employee text is
                                // "EmployeeID EmployeName" from AuthoritysOld.
                                SQL_str.Append($@"INSERT INTO Stock (SaveId,StockId,ProductID,Units,Remark,[Date],Employee,OrderID,OrderDate" + $@",PurchaseID,PurchaseDate" + $@") VALUES ({OrderID},{StockId},{ProductID},{HQ_quantity},'{mode}','{DateTime.Now.Date}','{AuthoritysOld.EmployeeID} {AuthoritysOld.EmployeName}'" + $@",{OrderID},'{DateTime.Now.Date}'" + $@",{arr1[0]},'{bj}');");
                            }
                            else
                                SQL_str.Append($@"INSERT INTO Stock (SaveId, StockId, ProductID, Units, Remark, [Date], Employee, OrderID, OrderDate" + $@") VALUES ({OrderID}, {StockId}, {ProductID}, {HQ_quantity},'{mode}','{DateTime.Now.Date}','{AuthoritysOld.EmployeeID} {AuthoritysOld.EmployeName}'" + $@",{OrderID},'{DateTime.Now.Date}');");
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Sends the batch once it passes 50,000 characters and starts a new one, so one
                // order with many products never builds a single huge statement.
                if (SQL_str.Length > 50000)
                {
                    MsSQL.SQL_quiry1(SQL_str.ToString(), false);
                    SQL_str = new StringBuilder();
                }
            }
            myConnection.Close();
            myConnection.Dispose();
            // The remaining statements are sent after the reader's connection is closed.
            MsSQL.SQL_quiry1(SQL_str.ToString(), false);
        }
        /// <summary>
        /// Makes sure the product has a stock location whose characters 7–8 equal SPEC. If none
        /// exists, it derives one from the first location the product has stock in, keeping
        /// characters 1–6 and 9–10: "A1B2C30107" with "0A" gives "A1B2C30A07". It then seeds that
        /// location with a zero-unit 'Init' row.
        /// </summary>
        public static void 检查并自动添加初始化库位(string SQL_BarCode, string SPEC)
        {


            string StockIDStr = @" select 
 CASE WHEN 
 (SELECT  top 1 StockName.stock_ID AS 库位
FROM      Stock INNER JOIN
                Products ON Stock.ProductID = Products.ProductID RIGHT OUTER JOIN
                StockName ON Stock.StockId = StockName.id
WHERE   (Products.BarCode = N'@BarCode')
GROUP BY Stock.StockId, StockName.stock_ID, Products.BarCode
HAVING   (SUBSTRING(StockName.stock_ID, 7, 2) = '@SPEC')) is null
  then ( SELECT top 1 SUBSTRING(StockName.stock_ID,0,7) + '@SPEC' + SUBSTRING(StockName.stock_ID,9,2) as 新加库位
FROM      Stock INNER JOIN
                Products ON Stock.ProductID = Products.ProductID RIGHT OUTER JOIN
                StockName ON Stock.StockId = StockName.id
WHERE   (Products.BarCode = N'@BarCode')
GROUP BY Stock.StockId, StockName.stock_ID, Products.BarCode
ORDER BY  SUBSTRING (StockName.stock_ID,3,2),SUBSTRING (StockName.stock_ID,7,2),SUBSTRING (StockName.stock_ID,9,2),SUM(Stock.Units))
   else ''
    end as 库位";
            // The @ names are textual placeholders inside the SQL string, not bound parameters;
            // the barcode has its quotes doubled first.
            StockIDStr = StockIDStr.Replace("@BarCode", SqlText(SQL_BarCode)).Replace("@SPEC", SPEC);
            StockIDStr = MsSQL.SQL_quiry1(StockIDStr);
            // An empty result means a location with this SPEC already exists, so nothing is added.
            if (StockIDStr.Length > 0)
            {
                string usql = "select id from StockName where stock_ID=N'" + StockIDStr + "'";
                usql = MsSQL.SQL_quiry1(usql);
                // The StockName row is created only when that code is not present yet, and
                // scope_identity() then supplies its id.
                if (usql.Length == 0)
                {
                    usql = "INSERT INTO StockName (stock_ID) VALUES ('" + StockIDStr + "')  select scope_identity()";
                    usql = MsSQL.SQL_quiry1(usql);
                }

                // The zero-unit row with SaveId 0 links the product to the location, so the next
                // call finds it and adds nothing.
                StockIDStr = @"INSERT INTO Stock(SaveId,StockId,ProductID,Units,Remark,Date,Employee)  VALUES (0," + usql + @",
	                             (SELECT ProductID FROM Products WHERE (BarCode = N'" + SqlText(SQL_BarCode) + @"'))
	                             ,0 ,'Init' ,getdate() ,'Auto init')";
                MsSQL.SQL_quiry1(StockIDStr, false);
            }
        }
        /// <summary>
        /// True only for a numeric id whose Status starts with 锁定中 or equals 服务中; new orders from
        /// NewOrder start in the first state.
        /// </summary>
        public static bool 单据可操作(string Order_ID)
        {
            int orderIdValue;
            if (!int.TryParse(Order_ID, out orderIdValue))
                return false;
            string sql_str = $@"SELECT OrderID" + $@"  FROM [Orders] " + $@" WHERE   ([Status] like '锁定中%' or [Status]=N'服务中') and [OrderID] =" + orderIdValue.ToString();
            sql_str = MsSQL.SQL_quiry1(sql_str);
            if (sql_str.Length == 0)
                return false;
            else
                return true;
        }
        public static void 改签名状态(string oid, string 状态 = "waiting")
        {
            try
            {
                // int.Parse both checks the id and normalises it before it goes into SQL.
                // Non-numeric ids throw, and the catch turns that into doing nothing.
                oid = int.Parse(oid).ToString();
                JObject var_fjson = new JObject();
                var_fjson.Add(new JProperty("Sign", 状态));

                // Sets the "Sign" key of the order's fjson through MsSQL.FjsonaddII, using the
                // select to read the current JSON and the update template to write it back.
                MsSQL.FjsonaddII(var_fjson, "SELECT fjson FROM Orders where  OrderID =" + oid, " UPDATE Orders SET fjson = N'fjsonnew' WHERE ([OrderID] = " + oid + ")", null);
            }
            catch (Exception ex)
            {
            }
        }

        public static string 读取单据备注(string Order_ID)
        {
            int orderIdValue;
            if (!int.TryParse(Order_ID, out orderIdValue))
                return "";
            string sql_str = $@"Select Remark" + $@"  FROM [Orders] WHERE  OrderID=" + orderIdValue.ToString();
            sql_str = MsSQL.SQL_quiry1(sql_str);
            // Line breaks become <br/> so the remark shows on separate lines in HTML.
            sql_str = sql_str.Replace(Constants.vbCrLf, "<br/>");
            return sql_str;
        }



        /// <summary>
        /// Merges three values into the order's fjson and returns the result. ibee is the sum of
        /// quantity × UnitPrice8 when the customer's fjson ibee is exactly "True", else "0".
        /// SupplierID comes from the order's first detail line by ID. Dto2 is stored as text. Any
        /// failure returns an empty object.
        /// </summary>
        public static Models.OrdersfJson MethodUpdateIbee(string OrderID, string CID, double Dto2)
        {
            try
            {
                OrderID = int.Parse(OrderID).ToString();
                CID = int.Parse(CID).ToString();
                string ibee = "0";
                if (Operators.CompareString(MsSQL.SQL_quiry1("SELECT  dbo.fn_parsejson(fjson, N'ibee')  FROM  [Customers] where [CustomerID]=" + CID), "True", false) == 0)
                {
                    string ssql = $@"SELECT  sum( [Order Details].Quantity * Products.UnitPrice8) FROM Orders INNER JOIN [Order Details] ON Orders.OrderID = [Order Details].OrderID LEFT OUTER JOIN Products ON [Order Details].ProductID = Products.ProductID WHERE   ([Order Details].OrderID = " + OrderID + ")" + $@"  and (Products.UnitPrice8 IS NOT NULL) GROUP BY Orders.Status";
                    ibee = MsSQL.SQL_quiry1(ssql);
                }
                string SupplierID = $@"SELECT top 1 Products.SupplierID" + $@" FROM [Order Details] INNER JOIN Products ON [Order Details].ProductID = Products.ProductID where [Order Details].OrderID=" + OrderID + @"  order by [Order Details].ID";

                SupplierID = MsSQL.SQL_quiry1(SupplierID);
                string Dto2str = Dto2.ToString();
                string ssam = "SELECT fjson FROM Orders where  OrderID =" + OrderID;
                ssam = MsSQL.SQL_quiry1(ssam);
                var fj =new Models.OrdersfJson();
                try
                {
                    // Null JSON gives a fresh object. Unparseable JSON throws and leaves the fresh
                    // object from above, so the other keys already stored are dropped when the
                    // JSON is written back.
                    fj = JsonConvert.DeserializeObject<Models.OrdersfJson>(ssam);
                    fj = fj ?? new Models.OrdersfJson();
                }
                catch (Exception ex)
                {


                }


                fj.ibee = ibee;
                fj.SupplierID = SupplierID;
                fj.Dto2 =  Dto2str;


                string puhistr = JsonConvert.SerializeObject(fj);


                var strSQL = " UPDATE Orders SET fjson = N'" + puhistr + "'  WHERE ([OrderID] = " + OrderID + ")";
                MsSQL.SQL_quiry1(strSQL, false);
                return fj;
            }
            catch (Exception ex)
            {
            }
            return new Models.OrdersfJson();
        }
        /// <summary>
        /// Units bought on invoiced purchases minus units sold on invoiced orders for the product,
        /// e.g. 100 − 60 = 40. A query that fails or returns nothing numeric counts as 0.
        /// </summary>
        public static decimal GetFAuto(int pid)
        {
            decimal HQ_Purch = 0.0M;
            try
            {
                string SQL_str = $@"SELECT SUM([Purchase Details].Quantity) AS QuanTotal" + $@" FROM  Purchase RIGHT OUTER JOIN [Purchase Details] ON Purchase.OrderID = [Purchase Details].OrderID" + $@" WHERE (Purchase.FacturaID > 0)" + $@"and [Purchase Details].ProductID=" + Conversions.ToString(pid);
                SQL_str = MsSQL.SQL_quiry1(SQL_str);
                if (Tools.IsNumeric(SQL_str))
                    HQ_Purch = Conversions.ToDecimal(SQL_str);
            }
            catch (Exception ex)
            {
            }
            decimal pvalue = 0.0M;
            try
            {
                string SQL_str2 = $@"SELECT sum( [Order Details].Quantity) as QuanTotal" + $@" FROM Orders  RIGHT OUTER JOIN [Order Details] ON Orders.OrderID = [Order Details].OrderID" + $@" where Orders.FacturaID>0" + $@" and [Order Details].ProductID=" + Conversions.ToString(pid);
                SQL_str2 = MsSQL.SQL_quiry1(SQL_str2);
                if (Tools.IsNumeric(SQL_str2))
                    pvalue = Conversions.ToDecimal(SQL_str2);
            }
            catch (Exception ex)
            {
            }
            return decimal.Subtract(HQ_Purch, pvalue);
        }

        public static bool Sqlstr_deletePuchesePlan(int oid)
        {
            // Removes every plan row for the order; the result is always true.
            string str_insertPurchesePlan = "DELETE FROM [PurchaseplanFromOrders] WHERE OrderID= " + Conversions.ToString(oid);
            MsSQL.SQL_quiry1(str_insertPurchesePlan, false);
            return true;
        }

        /// <summary>
        /// Writes the path through bound parameters. If the update fails, it adds a PicPath ntext
        /// column and retries once, returning "false" when the retry fails too.
        /// </summary>
        public static string Set_OrderPIC(string OrderID, string Path)
        {
            try
            {
                var sqlCon = new SqlConnection(MsSQL.ConnectionString);
                sqlCon.Open();
                var myCommand = new SqlCommand();
                myCommand.Connection = sqlCon;
                myCommand.CommandTimeout = 600000;
                myCommand.Parameters.AddWithValue("@PicPath", Path ?? "");
                myCommand.Parameters.AddWithValue("@OrderID", OrderID ?? "");

                try
                {
                    string g_str = " UPDATE Orders SET [PicPath] = @PicPath  WHERE ([OrderID] = @OrderID)";
                    myCommand.CommandText = g_str;
                    myCommand.ExecuteNonQuery();
                    return "ok";
                }
                catch (Exception ex)
                {
                    try
                    {
                        string g_str = "alter table [Orders] add PicPath [ntext] NULL";
                        myCommand.CommandText = g_str;
                        myCommand.ExecuteNonQuery();
                        g_str = " UPDATE Orders SET [PicPath] = @PicPath  WHERE ([OrderID] = @OrderID)";
                        myCommand.CommandText = g_str;
                        myCommand.ExecuteNonQuery();
                        return "ok";
                    }
                    catch (Exception ex2)
                    {
                        return "false";
                    }
                }
            }

            catch (Exception ex)
            {
                return "false";
            }
        }

        /// <summary>
        /// Returns the stored PicPath as text, or "false" when the query throws.
        /// </summary>
        public static string Get_OrderPIC(string OrderID)
        {
            try
            {
                var sqlCon = new SqlConnection(MsSQL.ConnectionString);
                sqlCon.Open();
                var myCommand = new SqlCommand();
                myCommand.Connection = sqlCon;
                myCommand.CommandTimeout = 600000;

                myCommand.Parameters.AddWithValue("@OrderID", OrderID ?? "");
                string g_str = " select  [PicPath] From [Orders]   WHERE ([OrderID] = @OrderID)";
                myCommand.CommandText = g_str;
                myCommand.CommandType = CommandType.Text;
                string value = Conversions.ToString(myCommand.ExecuteScalar());
                return value;
            }

            catch (Exception ex)
            {
            }

            return "false";
        }

        #region "数据库操作" 
        //销售单转采购计划
        public static bool Sqlstr_insertPuchesePlan(int oid)
        {
            string str_insertPurchesePlan = "INSERT INTO [PurchaseplanFromOrders] ([OrderID],[ProductID] ,[QuantityOrg],[QuantityPlan]) SELECT [Order Details].OrderID, [Order Details].ProductID, SUM([Order Details].Quantity) AS QuantityTotal, SUM([Order Details].Quantity) - (CASE WHEN Products.UnitsInStock IS NOT NULL   and Products.UnitsInStock >0    THEN Products.UnitsInStock ELSE 0 END) AS 差额  FROM   Products RIGHT OUTER JOIN  [Order Details] ON Products.ProductID = [Order Details].ProductID GROUP BY Products.ReorderLevel, Products.UnitsInStock, [Order Details].OrderID, [Order Details].ProductID HAVING      (SUM([Order Details].Quantity) - (CASE WHEN Products.UnitsInStock IS NOT NULL  and Products.UnitsInStock >0 THEN Products.UnitsInStock ELSE 0 END) > 0) AND ([Order Details].OrderID = " + Conversions.ToString(oid) + ")";
            MsSQL.SQL_quiry1(str_insertPurchesePlan, false);
            return true;
        }

#endregion "数据库操作"



        // ================================================================发票销售逻辑部分

        /// <summary>
        /// 发票控制程序 当发票比例大于设定值， 开单切换为单据
        /// </summary>
        /// <param name="PK">designated percentage</param>
        public  bool 发票控制(decimal PK,bool OnExpVISA)
        {
            Models.Dto.OrderTotalDay 日总结 = _reportService.获取日总结();
            var TTOrders = OnExpVISA ? 日总结.DayTotalSinVisa : 日总结.DayTotal;
            var FFOrders = OnExpVISA ? 日总结.DayTotalFSinVisa : 日总结.DayTotalF;

            decimal percent_now;
            try
            {
                 // Total 1000 with factura 150 gives 15%, so PK 20 returns true. A total of 0
                 // gives 0%. When factura exceeds the total, the share is set to PK, which makes
                 // the result false.
                 percent_now = TTOrders >= FFOrders ? ((TTOrders==0) ? 0 : FFOrders / TTOrders) * 100M : PK;
            }
            catch (Exception ex)
            {
                // Any arithmetic failure counts as a 0% share, so any positive PK then returns
                // true.
                percent_now = 0;
                
            }
            
            var ret = PK > percent_now ? true : false;
            Debug.WriteLine($@"Pk% {PK:n1} | percent_now% {percent_now:n1}, {ret},  {FFOrders}/{TTOrders} {Constants.vbCrLf}");

            return ret;
        }

        /// <summary>
        /// Doubles single quotes for use inside N'…' literals, e.g. it's becomes it''s; null stays
        /// null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

   } //OrdersOld class
}
