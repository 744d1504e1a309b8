/*
 * Manages transport documents and lottery draws. Detail lines are classified by postal code into
 * fuel and tax categories, and their sums are rolled up into the transport document. A finished
 * transport document can be copied into a sales order, optionally with an invoice serial number.
 * Saving a transport detail runs 处理邮编 before the upsert and 运输单RefreshTotal after it. The
 * conversion writes the new sales order id back into TransportDocs.RealOrderID. Methods that touch
 * the database use the shared _state.fsql unless 多点数据选定 is set, in which case they open that
 * connection through _connector.
 */
using DORVOLIO.API;
using DORVOLIO.Connector;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql.DataAnnotations;
using Magicodes.IE.Core;
using Magicodes.IE.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Recomputes the document sums from ItemList and returns the GranTotal to remember for the
        /// next call. Lasettotal is passed by value, so the caller must keep the returned value or
        /// every later call will compare against a stale total.
        /// </summary>
        public decimal 运输单RefreshTotal(TransportDocs Order, decimal Lasettotal, BindingList<TransportDocsDetails> ItemList, BindingList<TransportDocs> Item = null, bool save = false)
        {
            // Uses the shared connection, or the one picked by 多点数据选定 when that is set.
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            Order.BULT = ItemList.Sum(a => a.BULT);
            Order.KG = ItemList.Sum(a => a.KG);
            Order.Portes = ItemList.Sum(a => a.Portes);
            Order.Reemb = ItemList.Sum(a => a.Reemb);
            Order.Reexp = ItemList.Sum(a => a.Reexp);

            // Lines fall into three buckets. For example, take A (both flags false, Total 100,
            // Portes 80), B (NotFuel only, Total 50) and C (NotTax, Total 30). This gives
            // TotalDetalis 100, TotalFuel 80, TotalFuelfree 50 and TotalTaxfree 30. Any NotTax
            // line counts as tax free whatever its NotFuel flag.
            Order.TotalDetalis = ItemList.Where(a => a.NotFuel == false && a.NotTax == false).Sum(a => a.Total);
            Order.TotalFuel = ItemList.Where(a => a.NotFuel == false && a.NotTax == false).Sum(a => a.Portes);
            Order.TotalFuelfree = ItemList.Where(a => a.NotFuel == true && a.NotTax == false).Sum(a => a.Total);
            Order.TotalTaxfree = ItemList.Where(a => a.NotTax == true).Sum(a => a.Total);

            // Replaces the contents of the optional bound list with this one document, so a grid
            // bound to it shows the new sums. A null list skips this.
            Item?.Clear();
            Item?.Add(Order);

            // Writes the whole row only when forced or when GranTotal, read after the sums above
            // are set, differs from the last known total.
            if (save || Order.GranTotal != Lasettotal)
			{
				fsql.Update<TransportDocs>().SetSource(Order).ExecuteAffrows();
			}
            Lasettotal = Order.GranTotal;
			return Lasettotal;
        }

		/// <summary>
		/// Reclassifies every line in memory only. Nothing is saved and the totals are not
		/// refreshed, so callers must do both themselves.
		/// </summary>
		public void 运输单刷新邮编方式(BindingList<TransportDocsDetails> ItemList)
		{
			foreach (var cust in ItemList)
			{
				处理邮编(cust);
			}
		}

		/// <summary>
		/// 处理邮编
		/// </summary>
		/// <param name="cust"></param>
		public void 处理邮编(TransportDocsDetails cust)
		{
			// The branch order matters: the "07" and "35"/"38" prefixes must be tested before the
			// generic five-digit case. For example, "07800" gives Ibiza (fuel-free, taxed) and
			// "35001" gives Canarias (fuel-free, tax-free). "28001" gives Peninsula (both flags
			// false), a six-digit value of at least 100000 gives 式根杜尔德亚, and anything else gives
			// 其他.
			if (cust.CP.IsNumeric())//判断是数字格式
			{
				// The parsed number is used only in the six-digit test. "012345" has six
				// characters but parses to 12345, so it falls through to 其他.
				int cp = int.Parse(cust.CP);
				if (cust.CP.Length == 5 && cust.CP.StartsWith("07"))//Ibiza
				{
					cust.NotFuel = true;
					cust.NotTax = false;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Ibiza;
				}
				else if (cust.CP.Length == 5 && (cust.CP.StartsWith("35") || cust.CP.StartsWith("38")))//Canarias
				{
					cust.NotFuel = true;
					cust.NotTax = true;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Canarias;
				}
				else if (cust.CP.Length == 5)//peninsula
				{
					cust.NotFuel = false;
					cust.NotTax = false;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Peninsula;
				}
				else if (cust.CP.Length == 6 && cp >= 100000)
				{
					cust.NotFuel = false;
					cust.NotTax = false;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.式根杜尔德亚;
				}
				else
				{
					cust.NotFuel = true;
					cust.NotTax = true;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.其他;
				}
			}
			else
			{
				cust.NotFuel = true;
				cust.NotTax = true;
				cust.TaxType = TransportDocsDetails.EnumTransportTaxType.其他;
			}
		}
		/// <summary>
		/// Returns an empty string on success, or an error text; it never throws. If the detail has
		/// no OrderID yet, it takes the order's id.
		/// </summary>
		public string 运输单详单SaveData(TransportDocs Order, TransportDocsDetails cust, decimal Lasettotal, BindingList<TransportDocsDetails> ItemList, BindingList<TransportDocs> Item = null)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            try
            {
                if (cust.OrderID == 0) cust.OrderID = Order.OrderID;
				// Classification runs before the upsert so that the stored NotFuel, NotTax and
				// TaxType match what the total refresh sums.
				处理邮编(cust);
				bool updatedbok = false;
				try
				{
					// The SQL Server 2005 path upserts through a repository and judges success by
					// a nonzero ID. Other databases use the InsertOrUpdate builder and judge
					// success by the affected row count.
					if (IsSqlServer2005())
					{
						var repository3 = fsql.GetRepository<TransportDocsDetails>();
						updatedbok = repository3.InsertOrUpdate(cust).ID != 0;
					}
					else
					{
						updatedbok = fsql.InsertOrUpdate<TransportDocsDetails>().SetSource(cust).ExecuteAffrows() != 0;
					}
				}
				catch (Exception)
				{
					// Whatever the first attempt threw, the save is retried through the
					// repository.
					var repository3 = fsql.GetRepository<TransportDocsDetails>();
					updatedbok = repository3.InsertOrUpdate(cust).ID != 0;
				}
	 
				if (!updatedbok)
                {
                    return "保存详单出错";
                }

                // Called without save, so the order row is written only if its GranTotal changed
                // from Lasettotal.
                运输单RefreshTotal(Order, Lasettotal, ItemList, Item);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "保存详单出错," + ex.Message;
            }
        }

		/// <summary>
		/// 是否非null 非空串 非.00
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static bool 非空非零(object obj)
		{
			// Null, empty text and values equal to zero give false, so "0.00" gives false and 5
			// gives true. Non-numeric text makes Convert.ToDecimal throw instead of returning
			// false.
			return obj != null && obj.ToString() != string.Empty && Convert.ToDecimal(obj)!=0;
		}

		/// <summary>
		/// 是否为null 空串 或.00
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static bool 空或零(object? obj)
		{
			// Exact negation of 非空非零, including its exception on non-numeric text.
			return !非空非零(obj);
		}
		public string PCNameAndUidN()
		{
			// Produces "(machine name)uid " with a trailing space, used as a prefix for sale log
			// messages.
			return $"({Environment.MachineName}){_公共.当前用户.UidPublic} ";
		}
		/// <summary>
		/// 运输单存入销售单
		/// </summary>
		/// <param name="Order"></param>
		public (int? orderId,string? FacturaPrefixText,int? FacturaNumber ,string Message) 运输单存入销售单(TransportDocs Order)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            try
            {

                // Every generated sales line points at one placeholder product with barcode TD01,
                // which is created on first use.
                var productsBases = fsql.Select<ProductsLite>().Where(a => a.BarCode == "TD01").First();
                int? productid = productsBases?.ProductID;
                if (!productid.HasValue)
                {
                    productid = (int)fsql.Insert<ProductsLite>().AppendData(new ProductsLite { BarCode = "TD01", UserCode = "TD01", ProductName = "TransportDocs" }).ExecuteIdentity();
                }

                // The sales order starts as 锁定中 and is switched to 服务中 only after its lines and
                // the back-reference are saved. PriceBase adds the tax-free total to Base.
                OrdersLite order = new OrdersLite() {
                    Status = "锁定中",
                    CustomerID = Order.CustomerID,
                    EmployeeID = _公共.用户权限.EmployeeID ?? 1,
                    TaxC = Order.TaxTotal,
                    PriceBase = Order.Base + Order.TotalTaxfree,
                    SubTotal = Order.GranTotal,
                    Remark = $"运输单{Order.OrderID}",
                    MiniOrderId = Order.OrderID,
                    DocType = 附加单据类型.运输单,
                    DocID = Order.OrderID,
                    StoreNumber = _公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0 ? _公共.appSetting.UseMoreFacturaSerielDefaultSeriel : (int?)null,
                    TaxType = 计税方式_销售经营历程.Impuestos
                };
                // RealOrderID is set here in memory and persisted further down with a column-only
                // update.
                int orderid = (int)fsql.Insert<OrdersLite>(order).ExecuteIdentity(); order.OrderID = orderid;
                Order.RealOrderID = orderid;
                string? FacturaPrefixText =null;
                int? FacturaNumber = null;
                // Invoice numbering happens only when multiple serials are enabled and a nonzero
                // default serial is configured.
                if (_公共.appSetting.UseMoreFacturaSeriel && _公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0)
                {
                    // An order with no serial row gets a new InvoiceSerial row linked to it before
                    // numbering.
                    if (order.FacturaSeriels == null)
                    {
                        var add = new InvoiceSerial() { OrderID = order.OrderID };
                        order.FacturaSeriels = fsql.Insert<InvoiceSerial>().AppendData(add).ExecuteInserted().First();
                    }
                    
                    bool Altered = false;
                    // Serial 1, 2 or 3 selects InvoiceA, B or C, and the next number is the
                    // current maximum across all rows plus one. For example, a maximum InvoiceB of
                    // 41 gives 42, and an empty column gives 1. Any other serial value leaves
                    // Altered false, so no header is copied.
                    switch (_公共.appSetting.UseMoreFacturaSerielDefaultSeriel)
                    {
                        case 1:
                            if (空或零(order.FacturaSeriels.InvoiceA))
                            {
                                order.FacturaSeriels.InvoiceA = fsql.Select<InvoiceSerial>().Max(x => x.InvoiceA).GetValueOrDefault() + 1;
                                FacturaNumber = order.FacturaSeriels.InvoiceA;
                                Altered = true;
                            }
                            break;
                        case 2:
                            if (空或零(order.FacturaSeriels.InvoiceB))
                            {
                                order.FacturaSeriels.InvoiceB = fsql.Select<InvoiceSerial>().Max(x => x.InvoiceB).GetValueOrDefault() + 1;
                                FacturaNumber = order.FacturaSeriels.InvoiceB;
                                Altered = true;
                            }
                            break;
                        case 3:
                            if (空或零(order.FacturaSeriels.InvoiceC))
                            {
                                order.FacturaSeriels.InvoiceC = fsql.Select<InvoiceSerial>().Max(x => x.InvoiceC).GetValueOrDefault() + 1;
                                FacturaNumber = order.FacturaSeriels.InvoiceC;
                                Altered = true;
                            }
                            break;
                    }
					if (Altered)
					{
						// The header comes from the InvoiceSerialInfo row at position serial minus
						// one. With no ordering clause, that position depends on the order the
						// database returns.
						InvoiceSerialInfo 备选序列 = fsql.Select<InvoiceSerialInfo>().Limit(1).Skip(_公共.appSetting.UseMoreFacturaSerielDefaultSeriel - 1).First();
						order.FacturaSeriels.InvoiceTitle = 备选序列.InvoiceTitle;
						order.FacturaSeriels.InvoiceTitle2 = 备选序列.InvoiceTitle2;
						order.FacturaSeriels.TaxNumber = 备选序列.TaxNumber;
						order.FacturaSeriels.InvoicePrefixText = 备选序列.InvoicePrefixText;
						order.FacturaSeriels.Phone = 备选序列.Phone;
						order.FacturaSeriels.Address = 备选序列.Address;
						order.FacturaSeriels.City = 备选序列.City;
						order.FacturaSeriels.Region = 备选序列.Region;
						order.FacturaSeriels.PostalCode = 备选序列.PostalCode;
						fsql.Update<InvoiceSerial>().SetSource(order.FacturaSeriels).ExecuteAffrows();
						FacturaPrefixText = order.FacturaSeriels.InvoicePrefixText;
						_log.sale(order.OrderID,
							 $"{PCNameAndUidN()}运输单存入销售单,设置序列{_公共.appSetting.UseMoreFacturaSerielDefaultSeriel}票号 {FacturaPrefixText}{FacturaNumber}",
							 order.SubTotal);
					}

				}

                // Builds three lines in this order: the fuel surcharge description, the subtotal
                // carrying Total and Tax, and the tax-free amount. Each starts from 运输单详单行, which
                // receives the order by reference.
                List<OrderDetailsLite> oders = new List<OrderDetailsLite>();
                OrderDetailsLite o1 = 运输单详单行(orderid, productid.Value, ref Order);
                o1.ProductName = $"Rercargo {Order.RercargoCarburante:n2}% carburante:{Order.TotalFuel:n2} SupCombustible {Order.SupCombustible:n2}";                
				oders.Add(o1);

				OrderDetailsLite o4 = 运输单详单行(orderid, productid.Value, ref Order);
                o4.ProductName = "Subtotal";
				o4.UnitPrice = Order.Total;
				o4.Tax = (float)(float)Order.Tax;
				o4.TaxC = Order.Tax;
				o4.PriceIncTax = Order.Total;
				oders.Add(o4);

				OrderDetailsLite o2 = 运输单详单行(orderid, productid.Value, ref Order);
                o2.ProductName = "Taxfree";
                o2.UnitPrice = Order.TotalTaxfree;
				o2.PriceIncTax = Order.TotalTaxfree;
				oders.Add(o2);

	 
				// On this or the next failure, a null id is returned, but the sales order row
				// already inserted stays in 锁定中.
				if (fsql.Insert<OrderDetailsLite>().AppendData(oders).ExecuteAffrows() == 0)
                {
                    return (null, FacturaPrefixText, FacturaNumber, "存入销售单出错");
                }

                // Only the RealOrderID column is written, so other edits to the in-memory document
                // are not saved here.
                if (fsql.Update<TransportDocs>().SetSource(Order).UpdateColumns(a => a.RealOrderID).ExecuteAffrows() == 0)
				{
					return (null, FacturaPrefixText, FacturaNumber, "回存销售单号出错");
				}

				order.Status = "服务中";
				fsql.Update<OrdersLite>().SetSource(order).UpdateColumns(a => a.Status).ExecuteAffrows();

                // With no invoice number assigned, both parts are empty and the message falls back
                // to the sales order id.
                string 单号 = $"{FacturaPrefixText}{FacturaNumber}";
                return (orderid, FacturaPrefixText, FacturaNumber, "存入销售单完成, 单号 " + (单号.Length > 0 ? 单号 : orderid.ToString()));
            }
            catch (Exception ex)
            {
                // Any exception yields null for all three values, along with its message.
                return (null, null,null,"保存详单出错," + ex.Message);
            }
        }
        #region "清关单加"


        /// <summary>
        /// Inserts a row holding only the employee, timestamp and bank account, then reads it back
        /// by the new identity so the caller gets the row as stored.
        /// </summary>
        public TransportDocs 新建运输单()
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var id = fsql.Insert<TransportDocs>().AppendData(new TransportDocs
            {
                EmployeeID = _公共.当前用户.EmployeeID,
                ModifyDate = DateTime.Now,
                Cuenta_bancaria = _公共.appSetting.CustomsDeclarationBankAccount,
            }).ExecuteIdentity();
            return fsql.Select<TransportDocs>().Where(a => a.OrderID == id).First();
        }

		#region  清关单转换
		/// <summary>
		/// A null OrderID is stored as 0. The new row is read back by its own identity ID.
		/// </summary>
		public TransportDocs2 新建清关单(int? OrderID)
		{
			IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			var id = fsql.Insert<TransportDocs2>().AppendData(new TransportDocs2
			{
				OrderID = OrderID.GetValueOrDefault(),
				EmployeeID = _公共.当前用户.EmployeeID,
				ModifyDate = DateTime.Now,
				Cuenta_bancaria = _公共.appSetting.CustomsDeclarationBankAccount,
			}).ExecuteIdentity();
			return fsql.Select<TransportDocs2>().Where(a => a.ID == id).First();
		}
		#endregion

		/// <summary>
		/// Inserts an empty lottery and returns it as re-read from the database.
		/// </summary>
		public Lottery 新建抽奖()
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var id = fsql.Insert<Lottery>().AppendData(new Lottery()).ExecuteIdentity();
            return fsql.Select<Lottery>().Where(a => a.ID == id).First();
        }

        /// <summary>
        /// Uses the same upsert and retry pattern as the transport detail save, but without
        /// postal-code classification or total refresh.
        /// </summary>
        public string 抽奖详单SaveData(Lottery Order, LotteryDetails cust, decimal Lasettotal, BindingList<LotteryDetails> ItemList, BindingList<Lottery> Item = null)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            try
            {
                if (cust.LotteryID == 0) cust.LotteryID = Order.ID;

                bool updatedbok = false;
                try
                {
                    if (IsSqlServer2005())
                    {
                        var repository3 = fsql.GetRepository<LotteryDetails>();
                        updatedbok = repository3.InsertOrUpdate(cust).ID != 0;
                    }
                    else
                    {
                        updatedbok = fsql.InsertOrUpdate<LotteryDetails>().SetSource(cust).ExecuteAffrows() != 0;
                    }
                }
                catch (Exception)
                {
                    var repository3 = fsql.GetRepository<LotteryDetails>();
                    updatedbok = repository3.InsertOrUpdate(cust).ID != 0;
                   
                }

                if (!updatedbok)
                {
                    return "保存详单出错";
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "保存详单出错," + ex.Message;
            }
        }

		/// <summary>
		/// 抽奖
		/// </summary>
		/// <param name="total">金额</param>
		/// <param name="orderid">小票号</param>
		/// <returns></returns>
		public (LotteryDetails? det, string? Message) 抽奖(decimal total, int? orderid = null)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                // Non-positive amounts are rejected before any log entry is written.
                if (total <= 0)
                {
                    return (null, "[不符合条件]");
                }
                // With a receipt id, the first call records 抽奖中 for that receipt. Later calls
                // return the stored prize name with "[重打]" instead of drawing again. Without an
                // id, no log is kept and repeats are not blocked.
                if (orderid != null)
                {
                    var log = fsql.Select<LotteryLog>().Where(a => a.OrderID == orderid).First();
                    if (log == null)
                        fsql.Insert<LotteryLog>().AppendData(new LotteryLog { OrderID = orderid.Value, Name = "抽奖中" }).ExecuteAffrows();
                    else
                    {
                        return (new LotteryDetails() { Name = log.Name }, "[重打]");
                    }
                }

				// Picks the enabled lottery with the largest threshold the amount reaches. The
				// threshold is truncated to int first, so Amount 49.99 qualifies for a total of
				// 49.50.
				Lottery fo = fsql.Select<Lottery>().IncludeMany(a=>a.Details).Where(a => a.Enable == true && (int)a.Amount <= total).OrderByDescending(a => a.Amount).First();
				if (fo != null)
                {
                    // A null result from LotteryGo is treated like no qualifying lottery.
                    var fose = fo.LotteryGo();
                    if (fose != null)
                    {
						// A prize with ID -1 is renamed to the configured consolation text. This
						// needs that text to be non-blank, its value to be positive and the total
						// to reach that value.
						if (!string.IsNullOrWhiteSpace(_appSettingDataService.AppSettingAPI_461.LotteryConsolationRemark) &&
							_appSettingDataService.AppSettingAPI_461.LotteryConsolationValue>0 && 
							total >= _appSettingDataService.AppSettingAPI_461.LotteryConsolationValue
							&& fose.ID == -1)
						{
							fose.Name = _appSettingDataService.AppSettingAPI_461.LotteryConsolationRemark;
						}

						// Overwrites the 抽奖中 placeholder with the prize name, so a later reprint
						// returns it.
						fsql.Update<LotteryLog>().Set(a => a.Name, fose.Name).Where(a => a.OrderID == orderid).ExecuteAffrows();
                        return (fose,null);
                    }
                    else
                    {
                        return (null, "[不符合条件]");
                    }
                }
                else
                {
                    return (null, "[不符合条件]");
                }
            }
            catch (Exception ex)
            {
                // Exceptions come back as a message with a null detail, matching the other failure
                // returns.
                return (null, ex.Message);
            }
        }
		#endregion
	}
}
