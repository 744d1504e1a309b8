/*
 * Runs report queries for a partial reporting service and adds two helpers: a generic sort by
 * property name and a mapper that turns detail ticket rows into a flat export shape. The database
 * methods choose their connection the same way: the shared state connection when no multi-point
 * selection is set, otherwise one obtained from the connector for that selection. Each query is a
 * FreeSql fluent select in which WhereIf applies a filter only when its flag or value is set. The
 * batch-history method returns the select unexecuted, while the others run it and return rows.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Enums;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;

#pragma warning disable CS0169
#pragma warning disable CS0168
#pragma warning disable CS0414
#pragma warning disable CS0219

namespace DORVOLIO.Services
{
	public partial class ReportService : ServiceCollectionExtension.ITransientDependency
	{



		/// <summary>
		/// Sorts through a string-named OrderBy extension. If sorting throws, the exception is
		/// swallowed and the list comes back unchanged; a null list makes AsQueryable throw, so
		/// null is returned.
		/// </summary>
		public static List<T> CustomSort<T>  (string property, bool ascSort, List<T> itemList = null) where T : class
		{
			try
			{
				itemList = itemList.AsQueryable<T> ().OrderBy (property, !ascSort).ToList ();
			}
			catch
			{
			}
			finally
			{
			}
			return itemList;
		}



		public List<OrderDetailsExportDto> 详单转导出Excel的简单格式 (List<OrderDetailsTicketDto> list , int format = 0)
		{
			// Subtotal is zero whenever QuantityTotal is zero, otherwise PriceIncTax or 0 when
			// that is null; for example, QuantityTotal 0 with PriceIncTax 12 gives 0.
			var result = list.Select (a => new OrderDetailsExportDto
			{
				UserCode = a.UserCode ,
				BarCode = a.BarCode ,
				ProductName = a.ProductName ,
				ProductName2 = a.ProductName2 ,
				Lote = a.Lote ,
				QuantityTotal = a.QuantityTotal ,
				Discount = a.Discount ,
				UnitPrice = a.UnitPrice ,
				Tax = a.Tax ,
				Subtotal = a.QuantityTotal == 0 ? 0 : (a.PriceIncTax ?? 0)
			}).ToList ();

			// Only format 3 merges the two names into ProductName with a space, so "Tea" and
			// "Green" become "Tea Green".
			if (format == 3)
			{
				result.ForEach (a => a.ProductName = a.ProductName + " " + a.ProductName2);
			}

			return result;
		}



		/// <summary>
		/// 详单专用 进货历程
		/// </summary>
		public Report进货历程复合 进货历程 (DateTime 起始日期 , DateTime 结束日期 , string 搜索 , bool 全部日期 = false , bool 欠款 = false , int SupplierID = 0 , int empid = 0 , bool alllist = false , int pid = 0 , bool 每供应商仅查询最后一次进价 = false)
		{

			var fsql = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据 (多点数据选定 , 多点数据选定);


			List<Report进货历程> beginItem;
			try
			{

				// Moves the end date to the last second of its day, so 5 March 14:00 becomes 5
				// March 23:59:59 and that whole day's orders fall inside Between.
				结束日期 = 结束日期.Date.AddDays (1).AddSeconds (-1);

				// Total takes the discount as a percentage: unit price 10, quantity 3 and discount
				// 20 give 10 × 3 × 80 / 100 = 24.
				beginItem = fsql.Select<PurchaseDetails> ()
					.CommandTimeout (50)
					.WhereIf (! alllist , a => a.Purchases.Status == "已结账")
					.WhereIf (欠款 , a => a.Purchases.Paid > 0)
					.WhereIf (! 全部日期 , a => a.Purchases.OrderDate.Between (起始日期 , 结束日期))
					.WhereIf (! string.IsNullOrEmpty (搜索) , a => a.BarCode == 搜索 || a.UserCode == 搜索)
					.WhereIf (SupplierID > 0 , a => a.Purchases.SupplierID == SupplierID)
					.WhereIf (empid > 0 , a => a.Purchases.EmployeeID == empid)
					.WhereIf (pid > 0 , a => a.ProductID == pid)
					.OrderByDescending (a => a.Purchases.OrderDate).OrderByDescending (a => a.OrderID)
					.ToList (a => new Report进货历程 { OrderID = a.OrderID ?? 0 , SupplierID = a.Purchases.SupplierID ?? 0 , SupplierName = a.Purchases.Suppliers.CompanyName , OrderDate = a.Purchases.OrderDate.GetValueOrDefault () , UserCode = a.UserCode , UnitPricePuchase = a.UnitPrice , Discount = (a.Discount ?? 0) , Tax = (a.Tax ?? 0) , Quantity = a.Quantity , Total = a.UnitPrice * a.Quantity * (100 - (a.Discount ?? 0)) / new decimal (100) , BatchCode = a.BatchCode , Status = a.Purchases.Status });



				// Totals are taken before the per-supplier reduction, so they still cover every
				// matching row.
				var totals = new Report进货历程合计 { Quantity = beginItem.Sum (a => a.Quantity) , Total = beginItem.Sum (a => a.Total) };




				if (每供应商仅查询最后一次进价)
				{
					// Keeps one row per supplier: the latest by order date among rows with
					// positive quantity and price.
					beginItem = beginItem.Where (a => a.Quantity > 0 && a.UnitPricePuchase > 0)
						.GroupBy (a => a.SupplierID)
						.Select (a => a.OrderByDescending (b => b.OrderDate).First ())
						.ToList ();
				}




				return new Report进货历程复合 { List = beginItem , Totals = totals };

			}
			catch (Exception)
			{
				// Any query or mapping failure yields null, so callers must check the result.
				return null;

			}
		}



		public List<ProductBatch> 批次查询 (string? 查找关键字 = null , int pid = 0 , bool 过滤过期天数 = false , int 过期天数 = 5 , bool 过滤隐藏 = false , bool 过滤库存 = false , decimal 过滤库存数量 = 5)
		{

			IFreeSql? fsql = null;

			if (多点数据选定 == null)
			{
				fsql = _state.fsql;
			}
			else
			{
				var myconnection = _connector.ib连接数据 (多点数据选定 , 多点数据选定);
				if (myconnection != null) fsql = myconnection;
			}

			// Splits on spaces, commas and full-width commas. One term matches by Contains;
			// several terms match a batch code or a barcode among them.
			var arrs = (查找关键字 ?? "").Split (new[] { ' ', ',', '，' } , StringSplitOptions.RemoveEmptyEntries);

			// Chained OrderBy calls add sort keys in order, so product ID is primary. Within a
			// product, batches with an expiry date come first, ordered by date, then in-stock
			// before empty, then add date, quantity, code length and code.
			return fsql!.Select<ProductBatch> ().Include (a => a.ProductsNamePrices)
				.WhereIf (pid != 0 , a => a.ProductID == pid)
				.WhereIf (过滤过期天数 , a => (a.ExpiryDate.Value - DateTime.Now).Days > 过期天数)
				.WhereIf (过滤隐藏 , a => a.Hide == false)
				.WhereIf (过滤库存 , a => a.Quantity >= 过滤库存数量)
				.WhereIf (! string.IsNullOrWhiteSpace (查找关键字) && arrs.Any () && arrs.Count () == 1 ,
				a => a.BatchCode.Contains (查找关键字) || a.ProductsNamePrices!.UserCode.Contains (查找关键字) || a.ProductsNamePrices!.BarCode.Contains (查找关键字) || a.ProductsNamePrices!.ProductName.Contains (查找关键字))
				.WhereIf (arrs.Any () && arrs.Count () > 1 , a => arrs.Contains (a.BatchCode) || arrs.Contains (a.ProductsNamePrices!.BarCode))
				.OrderBy (a => a.ProductID).OrderBy (a => a.ExpiryDate == null ? true : false).OrderBy (a => a.ExpiryDate).OrderBy (a => a.Quantity <= 0 ? true : false).OrderBy (a => a.AddDate).OrderBy (a => a.Quantity).OrderBy (a => a.BatchCode.Length).OrderBy (a => a.BatchCode)
				.ToList ();

		}


		/// <summary>
		/// Returns the select unexecuted so callers can page, sort or project it before running it.
		/// </summary>
		public FreeSql.ISelect<ProductBatchList> Gen批次历史查询 (string? 查找关键字 = null , int pid = 0 , bool 仅销售 = false , bool 仅进货 = false)
		{

			IFreeSql? fsql = null;

			if (多点数据选定 == null)
			{
				fsql = _state.fsql;
			}
			else
			{
				var myconnection = _connector.ib连接数据 (多点数据选定 , 多点数据选定);
				if (myconnection != null) fsql = myconnection;
			}

			var arrs = (查找关键字 ?? "").Split (new[] { ' ', ',', '，' } , StringSplitOptions.RemoveEmptyEntries);

			return fsql.Select<ProductBatchList> ()
				.Include (a => a.ProductsNamePrices)
				.Include (a => a.ConfigNameOnlys)
				.Include (a => a.CustomersNameOnlys)
				.Include (a => a.SuppliersNameOnlys)
				.WhereIf (pid != 0 , a => a.ProductID == pid)
				.WhereIf (仅销售 , a => a.Type == 批次管理使用类型.销售出库 || a.Type == 批次管理使用类型.销售取消)
				.WhereIf (仅进货 , a => a.Type == 批次管理使用类型.P进货验收 || a.Type == 批次管理使用类型.X销售出库)
				.WhereIf (! string.IsNullOrWhiteSpace (查找关键字) && arrs.Any () && arrs.Count () == 1 ,
				a => a.BatchCode.StartsWith (查找关键字) || a.ProductsNamePrices!.BarCode.StartsWith (查找关键字))
				.WhereIf (arrs.Any () && arrs.Count () > 1 , a => arrs.Contains (a.BatchCode) || arrs.Contains (a.ProductsNamePrices!.BarCode));
		}

	}
}
