/*
 * Creates purchase orders in SQL Server by building SQL text, adds product lines to them, and then
 * closes them with stock postings. NewPucharse inserts the header row and returns the new OrderID,
 * or 0 on failure. SavePucharseDetails copies one matching product into the detail table under
 * that OrderID. FinPurchase numbers the order, raises the supplier counter, calls
 * Purchase_Stock_CalcNew in "ADD" mode and then sets the final status. The static flags are shared
 * by every instance and change both the stock query and whether Stock rows are written.
 */
namespace DORVOLIO.vb {
    using System;
    using System.Text;
    using DORVOLIO.Models;
    using DORVOLIO.Services;
    using GlobalExtensions = DORVOLIO.CommonExtensions;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public class PurchaseOld {

        // _log 用于记录日志
        protected POSLogService _log;
        /// <summary>
        /// When true, the stock query also reads and groups by each detail's fjson StockID, and a
        /// Stock movement row is written per product and warehouse. When false, only the Products
        /// totals are updated.
        /// </summary>
        public static bool OrderCheckStockInDefaultAlmacen = true;
        /// <summary>
        /// When true, detail lines whose ProductName ends in "(retorno)" are left out of the stock
        /// totals.
        /// </summary>
        public static bool OrderCountNegativeIsBroken = false;
        /// <summary>
        /// 默认编号 实际上必须 系统默认维护为 storeId=1
        /// </summary>
        public static string DefaultAlmacen = "1";

        /// <summary>
        /// 直接在构造函数中传入参数
        /// </summary>
        /// <param name="log">POSLogService 的实例</param>
        public PurchaseOld(POSLogService log) {
            // Used as the fallback when NewPucharse or Purchase_Stock_CalcNew gets a null log
            // argument.
            _log = log;
        }

        /// <summary>
        /// 新代码只需要实例化一次，多次重复利用  DORVOLIO.vb.PurchaseOld purchase = new PurchaseOld(log)
        /// </summary>
        public int NewPucharse(string OrderOnlineTxt = "", int SupplierID = 1, string Remark = "", string IP = "", POSLogService _log = null) {
            // 兼容旧逻辑，未传入时使用实例的
            _log = _log ?? this._log;
            // This check sits outside the try, so a missing log throws to the caller before any
            // row is inserted.
            if (_log == null) { throw new Exception("POSLogService 未注入."); }

            // Holds the result. The outer catch sets it to 0, so 0 is the only failure signal
            // callers get.
            int function;
            try {
                // Falls back to employee 1 when AuthoritysOld.EmployeeID has no value.
                int EmployeeID = AuthoritysOld.EmployeeID.GetValueOrDefault(1);
                var OrderDate = "";
                try {
                    OrderDate = DateTime.Now.ToString("yyyy-MM-dd");
                } catch (Exception ex) {
                    // Each small try block swallows its exception, so the variable keeps its
                    // initial value and the method carries on.
                    ProjectData.SetProjectError(ex);
                    Exception PrintError = ex;
                    ProjectData.ClearProjectError();
                }

                string MachineName = "";
                // Stays empty and is written into the [Final] column.
                var ShippingDate = "";
                string OrderID;
                try {
                    MachineName = System.Environment.MachineName;
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Exception e = ex;
                    ProjectData.ClearProjectError();
                }

                var Status = "";
                try {
                    Status = "服务中";
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Exception e = ex;
                    ProjectData.ClearProjectError();
                }

                try {
                    // A null Remark makes Length throw, and the catch leaves it null. The insert
                    // below then turns null into an empty string through ?? "".
                    if (Remark.Length == 0) { Remark = "新入库单"; }
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Exception e = ex;
                    ProjectData.ClearProjectError();
                }

                // Always 0.0, so SubTotal is inserted as 0. Replacing a comma with a dot keeps a
                // decimal-comma culture from breaking the SQL number literal.
                var PromotionalVoucherValue = 0.0;
                var PromotionalVoucherValue1 = PromotionalVoucherValue.ToString();
                try {
                    PromotionalVoucherValue1 = PromotionalVoucherValue.ToString().Replace(",", ".");
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Exception e = ex;
                    ProjectData.ClearProjectError();
                }

                Status = "锁定中" + MachineName;
                // Single quotes in Remark are doubled so the text stays inside its N'' literal.
                // The trailing scope_identity() returns the new OrderID from the same batch.
                var sql = "INSERT INTO [Purchase] ([SupplierID], [EmployeeID], [OrderDate],  [Final], [Status], [SubTotal] , [Remark],TaxInclude) VALUES ( " + SupplierID + "," + EmployeeID + ",N'" + OrderDate + "',N'" + ShippingDate + "',N'" + Status + "'," + PromotionalVoucherValue1 + ",N'" + (Remark ?? "").Replace("'", "''") + "',1); select scope_identity()";
                // The value SQL_quiry1 returns is taken as the new OrderID text.
                OrderID = MsSQL.SQL_quiry1(sql, true);
                try {
                    // Stamps the order's fjson with a new reference and a step marker. A failure
                    // here is swallowed, so the order still returns its id.
                    PurchasefJson a = MsSQL.GetPurchasefjson(OrderID);
                    a.UKEY = MsSQL.新参考号("E");
                    a.STEP = "新单" + AuthoritysOld.UidPublic;
                    MsSQL.SetPurchasefjson(a, OrderID);
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Exception e = ex;
                    ProjectData.ClearProjectError();
                }

                _log.buy(OrderID, IP + "  " + AuthoritysOld.UidPublic + " {生成入库单号}", decimal.Zero);
                // Throws if OrderID is not numeric, and the outer catch turns that into a result
                // of 0.
                function = Conversions.ToInteger(OrderID);
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                function = 0;
                ProjectData.ClearProjectError();
            }

            return function;
        }

        /// <summary>
        /// Inserts at most one detail row, copied from the first product whose BarCode or UserCode
        /// matches. If no product matches, nothing is inserted. SQL computes Bultos as the quantity
        /// divided by the per-unit size, for example 24 / 6 = 4. The result of scope_identity is
        /// returned as text.
        /// </summary>
        public string SavePucharseDetails(string New_PurcharseID, string SQL_BarCode, int SQL_Quantity, int SQL_Bultos = 0, int SQL_Bultos2nd = 0, string 附加价格 = "", string 价格2 = "") {
            string SQl_AttUNitName = "";
            // A unit marker is prefixed to ProductName only for suppliers with suptype > 0, and
            // only when OrderDisabledAttUnitName is not true. Two cases get a marker: both bulto
            // counts are zero, or SQL_Bultos is positive with SQL_Bultos2nd zero. A nonzero
            // SQL_Bultos2nd or a negative SQL_Bultos leaves the prefix empty.
            if (Login.Session.suptype > 0) {
                switch (SQL_Bultos) {
                    case 0 when SQL_Bultos2nd == 0: {
                            string SQL_AttUnitName;
                            if (!GlobalExtensions.ToBooldefaultFalse(ConfigWeb.cfgs["OrderDisabledAttUnitName"], true)) {
                                SQL_AttUnitName = "N'【件】' + ";
                            } else {
                                SQL_AttUnitName = "";
                            }

                            SQl_AttUNitName = SQL_AttUnitName;
                            break;
                        }

                    case > 0 when SQL_Bultos2nd == 0: {
                            string SQL_AttUnitName;
                            if (!GlobalExtensions.ToBooldefaultFalse(ConfigWeb.cfgs["OrderDisabledAttUnitName"], true)) {
                                SQL_AttUnitName = "N'【包】' + ";
                            } else {
                                SQL_AttUnitName = "";
                            }

                            SQl_AttUNitName = SQL_AttUnitName;
                            break;
                        }
                }
            }

            // Chooses the UnitPrice source. A name starting with "UnitPrice" becomes a quoted
            // column ("UnitPrice2" gives "[UnitPrice2] as "). A numeric value is used as a literal
            // price. Anything else, including empty, falls back to PricePurchase.
            if (!string.IsNullOrEmpty(附加价格) && 附加价格.StartsWith("UnitPrice")) {
                附加价格 = QuoteColumnName(附加价格) + " as ";
            } else if (Tools.IsNumeric(附加价格)) {
                附加价格 += " as ";
            } else {
                附加价格 = "PricePurchase as ";
            }

            var safeBarCode = (SQL_BarCode ?? "").Replace("'", "''");
            // Throws if New_PurcharseID is not numeric, before any SQL runs.
            long purchaseId = Conversions.ToLong(New_PurcharseID);
            // PriceSale comes from the column "UnitPrice" plus the 价格2 suffix. An empty 价格2 gives
            // [UnitPrice].
            string priceSaleColumn = QuoteColumnName("UnitPrice" + 价格2);
            var SQL = new StringBuilder();
            SQL.Append("INSERT INTO [Purchase Details] ([OrderID] ,[ProductID],[BarCode],[UserCode],[ProductName],[UnitPrice],[QuantityPerUnit2nd],[QuantityPerUnit],[Quantity],[Discount],[Tax],[Bultos2nd],[Bultos]\r\n                                           ,PriceSale) Select TOP(1) " + purchaseId + " AS OrderID, ProductID, BarCode, UserCode, " + SQl_AttUNitName + "ProductName as ProductName , " + 附加价格 + " UnitPrice,QuantityPerUnit2nd, QuantityPerUnit, " + SQL_Quantity + " AS Quantity, 0 as Discount ,Tax," + SQL_Quantity + "/QuantityPerUnit2nd as [Bultos2nd], " + SQL_Quantity + "/QuantityPerUnit AS [Bultos],\r\n                                           " + priceSaleColumn + " FROM Products  WHERE (BarCode = N'" + safeBarCode + "' or UserCode = N'" + safeBarCode + "'); select scope_identity()");
            return MsSQL.SQL_quiry1(SQL.ToString());
        }

        /// <summary>
        /// Wraps the name in brackets and doubles any ] inside it so the name cannot end the
        /// identifier early, for example "a]b" becomes "[a]]b]".
        /// </summary>
        private static string QuoteColumnName(string name) {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 修改后，处理入库单以后，更新供应商账户额度ConsumerOnPurchase
        /// </summary>
        public string FinPurchase(int oid, int StockId = 0) {
            string function = "";
            // Assigns the next AlbaranID (the current max + 1) only while the order has none, so
            // calling this again does not renumber the order.
            function = "UPDATE [Purchase] SET  [AlbaranID] = (SELECT  max([AlbaranID])+1 FROM [Purchase]) WHERE  OrderID=" + oid + " and ([AlbaranID]=0 or [AlbaranID] is null)";
            MsSQL.SQL_quiry1(function);
            // The supplier's counter grows by a fixed 10 on every call, with no guard, so
            // finishing the same order twice adds 20.
            function = "UPDATE [Suppliers] SET ConsumerOnPurchase=isnull(ConsumerOnPurchase,0)+10 where SupplierID=(SELECT SupplierID FROM Purchase Where OrderID =" + oid + ")";
            MsSQL.SQL_quiry1(function);
            // Stock is posted before the status changes. StockId only matters for lines whose
            // fjson carries a StockID. The method always returns "ok".
            Purchase_Stock_CalcNew(oid, "ADD", StockId);
            function = string.Format("UPDATE [Purchase] SET [Status]=N'已结账' WHERE  OrderID={0}", oid);
            MsSQL.SQL_quiry1(function);
            return "ok";
        }

        // 库存计算
        public void Purchase_Stock_CalcNew(int OrderID, string mode = "ADD", int StockIdDef = 0, POSLogService _log = null) {

            // 兼容旧逻辑，未传入时使用实例的
            _log = _log ?? this._log;
            if (_log == null) { throw new Exception("POSLogService 未注入."); }

            _log.buy(OrderID, "  库存处理 ");

            string SQLIfFree;
            SQLIfFree = "";
            SQLIfFree += "SELECT    SUM([Purchase Details].Quantity) AS QuantityTotal, ";
            // The StockID comes from the JSON in each detail's fjson. Grouping by fjson splits
            // lines of one product that have different fjson into separate rows.
            SQLIfFree += "          [Purchase Details].ProductID" + (OrderCheckStockInDefaultAlmacen ? ",JSON_VALUE([Purchase Details].fjson, '$.StockID') as StockID " : " ");
            SQLIfFree += "FROM      Purchase INNER JOIN ";
            SQLIfFree += "                [Purchase Details] ON Purchase.OrderID = [Purchase Details].OrderID ";
            SQLIfFree += "WHERE   [Purchase Details].OrderID = " + OrderID + (OrderCountNegativeIsBroken ? " AND ([Purchase Details].ProductName not like N'%(retorno)') " : " ");
            SQLIfFree += "GROUP BY [Purchase Details].OrderID, [Purchase Details].ProductID," + (OrderCheckStockInDefaultAlmacen ? "[Purchase Details].fjson," : "") + "Purchase.Status ";
            SQLIfFree += "ORDER BY [Purchase Details].OrderID";
            SQLIfFree = MsSQL.AdvJSON(SQLIfFree, true);

            // 查询
            var sqlcon = new System.Data.SqlClient.SqlConnection(MsSQL.ConnectionString);
            // The reader runs on this connection. All updates are collected as text and executed
            // through MsSQL.SQL_quiry1.
            sqlcon.Open();
            var myCommand = new System.Data.SqlClient.SqlCommand(SQLIfFree, sqlcon);
            System.Data.SqlClient.SqlDataReader reader;
            reader = myCommand.ExecuteReader();
            var resultvalue = new StringBuilder();

            var PA = 0;
            while (reader.Read()) {
                // Rows with a null quantity sum are skipped entirely.
                if (!reader.IsDBNull(0)) {
                    double resultvalue1 = reader.GetDouble(0);
                    int prodid = reader.GetInt32(1);
                    // In "ADD" mode, a negative total is subtracted as its absolute value, so the
                    // net effect adds the signed total; for example, -3 subtracts 3. "ADDDev"
                    // reverses this, so a total of 5 subtracts 5. With any other mode, positive
                    // totals give no Products update and negative totals are subtracted.
                    if (resultvalue1 < 0.0) {
                        resultvalue1 = -resultvalue1;
                        if (Operators.CompareString(mode, "ADDDev", false) == 0) {
                            resultvalue.Append("UPDATE Products  SET UnitsInStock = case when UnitsInStock is null then 0 else UnitsInStock end +" + resultvalue1 + ", UnitsOnPurchase = isnull(UnitsOnPurchase,0) + " + resultvalue1 + "  WHERE ProductID = " + prodid + ";");
                        } else {
                            resultvalue.Append("UPDATE Products  SET UnitsInStock = case when UnitsInStock is null then 0 else UnitsInStock end -" + resultvalue1 + ", UnitsOnPurchase = isnull(UnitsOnPurchase,0) - " + resultvalue1 + "  WHERE ProductID = " + prodid + ";");
                        }
                    } else if (Operators.CompareString(mode, "ADDDev", false) == 0) {
                        resultvalue.Append("UPDATE Products  SET UnitsInStock = case when UnitsInStock is null then 0 else UnitsInStock end -" + resultvalue1 + ", UnitsOnPurchase = isnull(UnitsOnPurchase,0) - " + resultvalue1 + "  WHERE ProductID = " + prodid + ";");
                    } else if (Operators.CompareString(mode, "ADD", false) == 0) {
                        resultvalue.Append("UPDATE Products  SET UnitsInStock = case when UnitsInStock is null then 0 else UnitsInStock end +" + resultvalue1 + ", UnitsOnPurchase = isnull(UnitsOnPurchase,0) + " + resultvalue1 + "  WHERE ProductID = " + prodid + ";");
                    }

                    try {
                        if (OrderCheckStockInDefaultAlmacen) {
                            // An empty DefaultAlmacen returns at once, so none of the statements
                            // built so far are executed.
                            if (DefaultAlmacen.Length == 0)
                                return;

                            try {
                                // Picks the warehouse. A null StockID uses DefaultAlmacen if it
                                // exists in StockName, otherwise the lowest id. A nonzero
                                // StockIdDef overrides a line's StockID; otherwise that StockID is
                                // parsed. A parse failure falls back to the default lookup. PA
                                // carries over between rows, so if that lookup also fails the
                                // previous row's value (0 at first) is kept.
                                if (reader.IsDBNull(2)) {
                                    string SQLString = string.Format("If exists(  SELECT   [stock_ID]  FROM [StockName] where [id]={0})   \r\n                                    Select   {0} \r\n                                        Else\r\n                                      Select   top 1 [id]  FROM [StockName] order by id ", DefaultAlmacen);
                                    PA = Conversions.ToInteger(MsSQL.SQL_quiry1(SQLString));
                                } else if (StockIdDef != 0) {
                                    PA = StockIdDef;
                                } else {
                                    PA = Conversions.ToInteger(reader.GetString(2));
                                }
                            } catch (Exception ex) {
                                ProjectData.SetProjectError(ex);
                                Exception ex1 = ex;
                                try {
                                    string SQLString = string.Format("If exists(  SELECT   [stock_ID]  FROM [StockName] where [id]={0})   \r\n                                    Select   {0} \r\n                                        Else\r\n                                      Select   top 1 [id]  FROM [StockName] order by id ", DefaultAlmacen);
                                    PA = Conversions.ToInteger(MsSQL.SQL_quiry1(SQLString));
                                } catch (Exception ex2) {
                                    ProjectData.SetProjectError(ex2);
                                    ProjectData.ClearProjectError();
                                }

                                ProjectData.ClearProjectError();
                            }

                            // '根据仓库进行入库单批次处理
                            double unitproduct = reader.GetDouble(0);
                            if (Operators.CompareString(mode, "ADDDev", false) == 0) {
                                unitproduct = -unitproduct;
                            }

                            // When the first returned element is numeric, it and the second
                            // element fill PurchaseID and PurchaseDate in the Stock row.
                            var inputID = StockOld.入库单批次(PA, prodid);
                            // The product's supplier counts as batch-enabled only when this query
                            // returns "1".
                            var EnableProductsBatch = MsSQL.SQL_quiry1(string.Format("SELECT CASE WHEN EnableProductsBatch IS NULL THEN 0 ELSE EnableProductsBatch END \r\nFROM      Suppliers INNER JOIN\r\n                Products ON Suppliers.SupplierID = Products.SupplierID \r\nWhere Products.ProductID={0}", prodid));
                            bool EnableProductsBatch1 = Operators.CompareString(EnableProductsBatch, "1", false) == 0;
                            object CFGS = ConfigWeb.cfgs["EnableProductsBatch"];
                            if (Tools.IsNumeric(inputID[0])) {
                                var batch = inputID[1];
                                // The date is written with DateTime's default text format.
                                // Employee combines the current employee id and name.
                                resultvalue.Append(string.Format("INSERT INTO Stock (SaveId,StockId,ProductID,Units,Remark,[Date],Employee,OrderID,OrderDate,PurchaseID,PurchaseDate) VALUES ({0},{1},{2},{3},'{4}','{5}','{6} {7}',{0},'{5}',{8},'{9}');", OrderID, PA, prodid, unitproduct, mode, DateAndTime.Now.Date, AuthoritysOld.EmployeeID, AuthoritysOld.EmployeName, inputID[0], batch));
                            } else if (ConfigWeb.cfgs["EnableProductsBatch"] != null && Conversions.ToBoolean(ConfigWeb.cfgs["EnableProductsBatch"].ToString()) && EnableProductsBatch1) {
                                resultvalue.Append(string.Format("INSERT INTO Stock (SaveId,StockId,ProductID,Units,Remark,[Date],Employee,PurchaseID,PurchaseDate) VALUES ({0},{1},{2},{3},'{4}','{5}','{6} {7}',{0},'{5}');", OrderID, PA, prodid, unitproduct, mode, DateAndTime.Now.Date, AuthoritysOld.EmployeeID, AuthoritysOld.EmployeName));
                            } else {
                                resultvalue.Append(string.Format("INSERT INTO Stock (SaveId,StockId,ProductID,Units,Remark,[Date],Employee) VALUES ({0},{1},{2},{3},'{4}','{5}','{6} {7}');", OrderID, PA, prodid, unitproduct, mode, DateAndTime.Now.Date, AuthoritysOld.EmployeeID, AuthoritysOld.EmployeName));
                            }
                        }
                    } catch (Exception ex3) {
                        ProjectData.SetProjectError(ex3);
                        Exception ex4 = ex3;
                        ProjectData.ClearProjectError();
                    }
                }

                // Runs the collected statements and starts a new batch once the text passes 50000
                // characters, which keeps each batch bounded.
                if (resultvalue.Length > 50000) {
                    MsSQL.SQL_quiry1(resultvalue.ToString());
                    resultvalue = new StringBuilder();
                }
            }

            sqlcon.Close();
            sqlcon.Dispose();
            // Runs whatever remains after the reader's connection is closed. An order with no
            // qualifying rows sends an empty batch.
            MsSQL.SQL_quiry1(resultvalue.ToString());
        }
    }
}
