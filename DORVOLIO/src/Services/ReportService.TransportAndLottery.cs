/*
 * Manages transport documents and lottery draws in the database. Each method picks its connection
 * the same way: the default `_state.fsql` when `多点数据选定` is null, otherwise the one returned by
 * `_connector.ib连接数据`. For transport documents, each detail is classified by postal code into fuel
 * and tax flags. The detail sums are written onto the header, and the header can then become a
 * sales order with three lines and an optional invoice serial number. For lotteries, records are
 * created and saved, and a draw keeps a per-order log so an order does not draw twice.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
	public partial class ReportService : ServiceCollectionExtension.ITransientDependency
	{
		/// <summary>
		/// Sums the detail rows onto `Order` and returns the header's `GranTotal`. `Lasettotal` is
		/// passed by value, so the caller must keep the returned value to use as the next
		/// comparison base.
		/// </summary>
		public decimal 运输单RefreshTotal(TransportDocs Order, decimal Lasettotal, BindingList<TransportDocsDetails> ItemList, BindingList<TransportDocs>? Item = null, bool save = false)
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

			///update 
			Order.BULT = ItemList.Sum(a => a.BULT);
			Order.KG = ItemList.Sum(a => a.KG);
			Order.Portes = ItemList.Sum(a => a.Portes);
			Order.Reemb = ItemList.Sum(a => a.Reemb);
			Order.Reexp = ItemList.Sum(a => a.Reexp);

			// Rows are split into buckets by their two flags. For example, rows (100, no flags),
			// (50, NotFuel) and (30, NotFuel+NotTax) give TotalDetalis 100, TotalFuelfree 50 and
			// TotalTaxfree 30. Any NotTax row goes to TotalTaxfree, whatever its NotFuel value.
			Order.TotalDetalis = ItemList.Where(a => !a.NotFuel && !a.NotTax).Sum(a => a.Total);
			Order.TotalFuel = ItemList.Where(a => !a.NotFuel && !a.NotTax).Sum(a => a.Portes);
			Order.TotalFuelfree = ItemList.Where(a => a.NotFuel && !a.NotTax).Sum(a => a.Total);
			Order.TotalTaxfree = ItemList.Where(a => a.NotTax).Sum(a => a.Total);
			// Replaces the contents of the optional bound list with this single header.
			Item?.Clear();
			Item?.Add(Order);
			// The header is written only when `save` is forced or `GranTotal` differs from the
			// caller's last known total.
			if (save || Order.GranTotal != Lasettotal)
			{
				fr.Update<TransportDocs>().SetSource(Order).ExecuteAffrows();
			}

			Lasettotal = Order.GranTotal;
			return Lasettotal;
		}
		/// <summary>
		/// Re-applies the postal-code classification to every detail row in the list.
		/// </summary>
		public void 运输单刷新邮编方式(BindingList<TransportDocsDetails> ItemList)
		{
			foreach (var td in ItemList)
			{
				处理邮编(td);
			}
		}

		/// <summary>
		/// The checks run in this order, so the "07" prefix wins before "35"/"38", and both win
		/// before the generic 5-digit case. "07001" becomes Canarias, "35001" Taxfree and "28001"
		/// Peninsula. A 6-digit code such as "100000" becomes Andorra, while "012345" parses to
		/// 12345, fails the `&gt;= 100000` test and falls to Other. Non-numeric codes are also
		/// Other.
		/// </summary>
		public void 处理邮编(TransportDocsDetails cust)
		{
			if (cust.CP.IsNumeric())
			{
				// `num` is only consulted by the 6-digit branch.
				int num = int.Parse(cust.CP);
				if (cust.CP.Length == 5 && cust.CP.StartsWith("07"))
				{
					cust.NotFuel = true;
					cust.NotTax = false;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Canarias;
				}
				else if (cust.CP.Length == 5 && (cust.CP.StartsWith("35") || cust.CP.StartsWith("38")))
				{
					cust.NotFuel = true;
					cust.NotTax = true;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Taxfree;
				}
				else if (cust.CP.Length == 5)
				{
					cust.NotFuel = false;
					cust.NotTax = false;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Peninsula;
				}
				else if (cust.CP.Length == 6 && num >= 100000)
				{
					cust.NotFuel = false;
					cust.NotTax = false;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Andorra;
				}
				else
				{
					cust.NotFuel = true;
					cust.NotTax = true;
					cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Other;
				}
			}
			else
			{
				cust.NotFuel = true;
				cust.NotTax = true;
				cust.TaxType = TransportDocsDetails.EnumTransportTaxType.Other;
			}

		}
		/// <summary>
		/// Saves one detail row and then refreshes the header totals. It returns an empty string on
		/// success or an error message. The refresh runs without `save`, so the header is written
		/// only if its total changed. The refreshed total it returns is not passed back.
		/// </summary>
		public string 运输单详单SaveData(TransportDocs Order, TransportDocsDetails cust, decimal Lasettotal, BindingList<TransportDocsDetails> ItemList, BindingList<TransportDocs>? Item = null)
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			try
			{
				// A new detail gets the header's OrderID before classification and saving.
				if (cust.OrderID == 0) cust.OrderID = Order.OrderID;
				处理邮编(cust);

				var b = false;
				try
				{
					// On SQL Server 2005 the upsert goes through the repository; otherwise it goes
					// through InsertOrUpdate. Any exception from either path falls back to the
					// repository upsert. Success means a nonzero ID or a nonzero affected-row
					// count.
					if (IsSqlServer2005())
					{
						var xx = fr.GetRepository<TransportDocsDetails>();
						b = xx.InsertOrUpdate(cust).ID != 0;
					}
					else
					{
						b = fr.InsertOrUpdate<TransportDocsDetails>().SetSource(cust).ExecuteAffrows() != 0;
					}
				}
				catch (Exception)
				{
					var xx = fr.GetRepository<TransportDocsDetails>();
					b = xx.InsertOrUpdate(cust).ID != 0;
				}

				if (!b)
				{
					return "保存详单出错";
				}

				运输单RefreshTotal(Order, Lasettotal, ItemList, Item);

				return string.Empty;

			}
			catch (Exception e)
			{
				return "保存详单出错," + e.Message;
			}
		}
		/// <summary>
		/// Returns false for null, for a value whose text is empty, and for a value that converts
		/// to decimal zero.
		/// </summary>
		public static bool 非空非零(object obj)
		{
			return !(obj == null || string.IsNullOrEmpty(obj.ToString()) || Convert.ToDecimal(obj) == 0M);
		}

		public static bool 空或零(object obj)
		{
			return !非空非零(obj);
		}
		/// <summary>
		/// Builds the "(machine)uid " prefix used in sale log entries.
		/// </summary>
		public string PCNameAndUidN() => "(" + Environment.MachineName + ")" + _公共.当前用户.UidPublic + " ";

		/// <summary>
		/// Converts a transport document into a sales order. It makes sure product "TD01" exists,
		/// inserts the order as 锁定中 and records its id in `Order.RealOrderID`. It may assign an
		/// invoice number, inserts three lines and writes `RealOrderID` back. Only then does it
		/// switch the order to 服务中. It returns the order id, prefix text, serial number and
		/// message; the id is null on failure.
		/// </summary>
		public (int? orderid, string sieladd, int? sielid, string message) 运输单存入销售单(TransportDocs Order)
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			try
			{
				// All three lines use the "TD01" product, which is created on first use.
				var pidtemp = fr.Select<ProductsLite>().Where(a => a.BarCode == "TD01").First()?.ProductID;
				if (!pidtemp.HasValue)
				{
					pidtemp = (int)fr.Insert(new ProductsLite { BarCode = "TD01", UserCode = "TD01", ProductName = "TransportDocs" }).ExecuteIdentity();
				}
				OrdersLite order = new OrdersLite
				{
					Status = "锁定中",
					CustomerID = Order.CustomerID,
					EmployeeID = _公共.用户权限.EmployeeID == null ? 1 : _公共.用户权限.EmployeeID,
					TaxC = Order.TaxTotal,
					PriceBase = Order.Base + Order.TotalTaxfree,
					SubTotal = Order.GranTotal,
					Remark = $"运输单{Order.OrderID}",
					MiniOrderId = Order.OrderID,
					DocType = 附加单据类型.运输单,
					DocID = Order.OrderID,
					StoreNumber = _公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0 ? _公共.appSetting.UseMoreFacturaSerielDefaultSeriel : (int?)null,
					TaxType = 计税方式_销售经营历程.现金代换法,
				};
				var orderId = (int)fr.Insert(order).ExecuteIdentity();
				order.OrderID = orderId;
				Order.RealOrderID = orderId;
				string 票号 = null;
				int? 票号id = null;
				// Serial numbering runs only when multi-series invoicing is on and a default
				// series (1–3) is set.
				if (_公共.appSetting.UseMoreFacturaSeriel && _公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0)
				{
					if (order.FacturaSeriels == null)
					{
						var xxx = new InvoiceSerial { OrderID = order.OrderID };
						order.FacturaSeriels = fr.Insert(xxx).ExecuteInserted().First();
					}
					var b = false;
					// Series 1/2/3 use InvoiceA/B/C. The next number is the highest existing value
					// in that column plus one: a max of 41 gives 42, and an empty table gives 1. A
					// column that already holds a value is left as is and `b` stays false. Any
					// other series number also leaves `b` false.
					switch (_公共.appSetting.UseMoreFacturaSerielDefaultSeriel)
					{
						case 1:
							if (空或零(order.FacturaSeriels.InvoiceA))
							{
								order.FacturaSeriels.InvoiceA = fr.Select<InvoiceSerial>().Max(x => x.InvoiceA).GetValueOrDefault() + 1;
								票号id = order.FacturaSeriels.InvoiceA;
								b = true;
							}
							break;
						case 2:
							if (空或零(order.FacturaSeriels.InvoiceB))
							{
								order.FacturaSeriels.InvoiceB = fr.Select<InvoiceSerial>().Max(x => x.InvoiceB).GetValueOrDefault() + 1;
								票号id = order.FacturaSeriels.InvoiceB;
								b = true;
							}
							break;
						case 3:
							if (空或零(order.FacturaSeriels.InvoiceC))
							{
								order.FacturaSeriels.InvoiceC = fr.Select<InvoiceSerial>().Max(x => x.InvoiceC).GetValueOrDefault() + 1;
								票号id = order.FacturaSeriels.InvoiceC;
								b = true;
							}
							break;
					}

					if (b)
					{
						// Selects the InvoiceSerialInfo row by position: series N skips N-1 rows.
						// Its header fields are copied onto the order's serial record.
						var invoice = fr.Select<InvoiceSerialInfo>().Limit(1).Skip(_公共.appSetting.UseMoreFacturaSerielDefaultSeriel - 1).First();
						order.FacturaSeriels.InvoiceTitle = invoice.InvoiceTitle;
						order.FacturaSeriels.InvoiceTitle2 = invoice.InvoiceTitle2;
						order.FacturaSeriels.TaxNumber = invoice.TaxNumber;
						order.FacturaSeriels.InvoicePrefixText = invoice.InvoicePrefixText;
						order.FacturaSeriels.Phone = invoice.Phone;
						order.FacturaSeriels.Address = invoice.Address;
						order.FacturaSeriels.City = invoice.City;
						order.FacturaSeriels.Region = invoice.Region;
						order.FacturaSeriels.PostalCode = invoice.PostalCode;
						fr.Update<InvoiceSerial>().SetSource(order.FacturaSeriels).ExecuteAffrows();
						票号 = order.FacturaSeriels.InvoicePrefixText;
						_log.sale(order.OrderID, $"{PCNameAndUidN()}运输单存入销售单,设置序列{_公共.appSetting.UseMoreFacturaSerielDefaultSeriel}票号 {票号}{票号id}", order.SubTotal);
					}
				}
				// Each of the three lines starts from `运输单详单行` with the new order id and product
				// id: a fuel-surcharge description line, a Subtotal line and a Taxfree line.
				var data = new List<OrderDetailsLite>();
				var cust = 运输单详单行(orderId, pidtemp.Value, ref Order);
				cust.ProductName = $"Rercargo {Order.RercargoCarburante:n2}% carburante:{Order.TotalFuel:n2} SupCombustible {Order.SupCombustible:n2}";
				data.Add(cust);
				cust = 运输单详单行(orderId, pidtemp.Value, ref Order);
				cust.ProductName = "Subtotal";
				cust.UnitPrice = Order.Total;
				cust.Tax = (float)Order.Tax;
				cust.TaxC = Order.Tax;
				cust.PriceIncTax = Order.Total;
				data.Add(cust);

				cust = 运输单详单行(orderId, pidtemp.Value, ref Order);
				cust.ProductName = "Taxfree";
				cust.UnitPrice = Order.TotalTaxfree;
				cust.PriceIncTax = Order.TotalTaxfree;
				data.Add(cust);

				if (fr.Insert(data).ExecuteAffrows() == 0)
				{
					return (null, 票号, 票号id, "存入销售单出错");
				}
				if (fr.Update<TransportDocs>().SetSource(Order).UpdateColumns(a => a.RealOrderID).ExecuteAffrows() == 0)
				{
					return (null, 票号, 票号id, "回存销售单号出错");
				}
				// The status leaves 锁定中 only after the lines and the back-reference are both
				// stored.
				order.Status = "服务中";
				fr.Update<OrdersLite>().SetSource(order).UpdateColumns(a => a.Status).ExecuteAffrows();
				// When no serial was assigned, `sp` is empty, so the message shows the plain order
				// id instead.
				string sp = $"{票号}{票号id}";
				return (orderId, 票号, 票号id, "存入销售单完成, 单号 " + (sp.Length > 0 ? sp : orderId.ToString()));
			}
			catch (Exception e)
			{
				return (null, null, null, "保存详单出错," + e.Message);
			}

		}
		/// <summary>
		/// 触发新建运输单
		/// </summary>
		/// <returns></returns>
		public TransportDocs 新建运输单()
		{
			// Inserts the header with employee, date and bank account. It then reloads the row by
			// its identity so the returned object has the stored values.
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			var id = fr.Insert<TransportDocs>().AppendData(new TransportDocs
			{
				EmployeeID = _公共.当前用户.EmployeeID,
				ModifyDate = DateTime.Now,
				Cuenta_bancaria = _公共.appSetting.CustomsDeclarationBankAccount
			}).ExecuteIdentity();
			return fr.Select<TransportDocs>().Where(a => a.OrderID == id).First();
		}

		/// <summary>
		/// 触发新建清关
		/// </summary>
		/// <param name="OrderID"></param>
		/// <returns></returns>
		public TransportDocs2 新建清关单(int? OrderID)
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			// A null OrderID is stored as 0.
			var id = fr.Insert<TransportDocs2>().AppendData(new TransportDocs2
			{
				OrderID = OrderID.GetValueOrDefault(),
				EmployeeID = _公共.当前用户.EmployeeID,
				ModifyDate = DateTime.Now,
				Cuenta_bancaria = _公共.appSetting.CustomsDeclarationBankAccount
			}).ExecuteIdentity();
			return fr.Select<TransportDocs2>().Where(a => a.ID == id).First();

		}



		public Lottery 新建抽奖()
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			// Inserts an empty lottery and reloads it by its new ID.
			var id = fr.Insert(new Lottery()).ExecuteIdentity();
			return fr.Select<Lottery>().Where(a => a.ID == id).First();
		}
		/// <summary>
		/// Uses the same upsert-with-fallback pattern as the transport detail save, without any
		/// total refresh.
		/// </summary>
		public string 抽奖详单SaveData(Lottery Order, LotteryDetails cust, decimal Lasettotal, BindingList<LotteryDetails> ItemList, BindingList<Lottery>? Item = null)
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			try
			{
				if (cust.LotteryID == 0) cust.LotteryID = Order.ID;

				var b = false;
				try
				{
					if (IsSqlServer2005())
					{
						var xx = fr.GetRepository<LotteryDetails>();
						b = xx.InsertOrUpdate(cust).ID != 0;
					}
					else
					{
						b = fr.InsertOrUpdate<LotteryDetails>().SetSource(cust).ExecuteAffrows() != 0;
					}
				}
				catch (Exception)
				{
					var xx = fr.GetRepository<LotteryDetails>();
					b = xx.InsertOrUpdate(cust).ID != 0;
				}

				if (!b)
				{
					return "保存详单出错";
				}
				return string.Empty;
			}
			catch (Exception e)
			{
				return "保存详单出错," + e.Message;
			}
		}

		/// <summary>
		/// Runs one draw for a purchase total. It returns a prize, or null with a bracketed reason,
		/// or null with an exception message.
		/// </summary>
		public (LotteryDetails x, string? Remark) 抽奖(decimal total, int? orderid = null)
		{
			var fr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
			try
			{
				if (total <= 0)
				{
					return (null, "[不符合条件]");
				}

				// With an order id, LotteryLog guards the order. The first call stores the
				// placeholder 抽奖中. A later call while the placeholder is still there is refused.
				// Once a prize name has been stored, that name comes back as a reprint (重打).
				if (orderid != null)
				{
					var select = fr.Select<LotteryLog>().Where(a => a.OrderID == orderid).First();
					if (select == null)
					{
						fr.Insert<LotteryLog>().AppendData(new LotteryLog { OrderID = orderid.Value, Name = "抽奖中" }).ExecuteAffrows();
					}
					else
					{
						if (select.Name == "抽奖中") return (null, "[不符合条件]");
						return (new LotteryDetails { Name = select.Name }, "[重打]");
					}
				}

				// Picks the enabled lottery with the highest Amount not above the total. With
				// lotteries at 50, 100 and 200 and a total of 150, the one at 100 is chosen.
				var Lottery_1 = fr.Select<Lottery>().
					IncludeMany(a => a.Details).Where(a => a.Enable == true && a.Amount <= total).OrderByDescending(a => a.Amount).First();

				// When no lottery or no prize is found, the log keeps its 抽奖中 placeholder, so
				// later calls for that order are refused.
				if (Lottery_1 != null)
				{
					var xx = Lottery_1.LotteryGo();
					if (xx != null)
					{
						// A result with ID -1 is renamed to the configured consolation remark.
						// This happens only when the remark is set, the threshold is positive and
						// the total reaches it.
						if (!string.IsNullOrWhiteSpace(_appSettingDataService.AppSettingAPI_461.LotteryConsolationRemark) &&
							_appSettingDataService.AppSettingAPI_461.LotteryConsolationValue > 0 &&
							total >= _appSettingDataService.AppSettingAPI_461.LotteryConsolationValue &&
							xx.ID == -1)
						{
							xx.Name = _appSettingDataService.AppSettingAPI_461.LotteryConsolationRemark;
						}
						// Replaces the order's placeholder in the log with the prize name.
						fr.Update<LotteryLog>().Set(a => a.Name, xx.Name).Where(a => a.OrderID == orderid).ExecuteAffrows();
						return (xx, null);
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
			catch (Exception e)
			{
				return (null, e.Message);
			}

		}
	}
}
