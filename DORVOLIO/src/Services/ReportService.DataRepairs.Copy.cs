/*
 * Database repair routines for orders, customers and stock locations. Each method picks a
 * connection the same way: the shared _state.fsql when 多点数据选定 is null, otherwise one opened
 * through _connector. It then finds rows in a bad state and rewrites them with FreeSql. Customer
 * balance fixes are written in batches, and progress goes out through the MvvmLight messenger. The
 * methods are independent, so none needs another to run first.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using GalaSoft.MvvmLight.Messaging;
using QRCoder;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Text.Json;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
	public partial class ReportService : ITransientDependency
	{
		public object 修复发票税率计算错误(DateTime 起始日期,DateTime 结束日期
	,string? 搜索, bool 全部日期 = false, string? 状态 = null, bool 修复 = false,bool 存入 = false)
		{
			IFreeSql x = 
				多点数据选定 == null ?
					_state.fsql
				 :
					_connector.ib连接数据(多点数据选定, 多点数据选定)
				;
			var 起始 = 起始日期.Date;
			// The end bound is exclusive and one day later, so a range of 1 to 31 March keeps
			// orders before 1 April 00:00 and includes the whole last day.
			var 结束 = 结束日期.Date.AddDays(1);
			// A null or non-numeric search string leaves the OrderID filter off.
			var 有搜索号 = int.TryParse(搜索, out var 搜索号);
			// The status filters apply only to a real status; null, "Null" or "all" also drop the
			// positive-invoice requirement. An order is kept when its tax parts sum below
			// SubTotal, e.g. 50 + 0 + 10 = 60 < 60.5.
			var data = x.Select<OrdersLite>()
				.WhereIf(!全部日期, a => a.OrderDate >= 起始 && a.OrderDate < 结束)
				.WhereIf(有搜索号, a => a.OrderID == 搜索号)
				.WhereIf(状态 != null && 状态 != "Null" && 状态 != "all", a => a.Status == 状态)
				.WhereIf(状态 != null && 状态 != "Null" && 状态 != "all", a => (a.FacturaID ?? 0) > 0)
				.Where(a => a.PriceBase + a.PriceIncTax + a.ValueAddTax < a.SubTotal)
				.OrderBy(a => a.OrderDate).OrderBy(a => a.OrderID);
            var result = data.ToList(a => new 	cv<DateTime, int, int?, int?, int?, decimal?, decimal?, decimal?, decimal?, decimal, string>(a.OrderDate,  a.OrderID, a.FacturaID, a.FacturaID2, a.FacturaID3, a.TaxC, a.PriceBase, a.PriceIncTax, a.ValueAddTax, a.SubTotal, a.Status));
			if (修复)
			{
			}
			// When saving, each matched order adds one high-level alarm that points to its OrderID
			// in OrdersLite.
			if (存入 && result.Count > 0)
			{
				x.Insert<SystemAlarm>(
			
					result.Select(a => new SystemAlarm
                    {
                    
                        AlarmType = Enums.警报类型.不存在, 
					
						AlarmLevel = Enums.警报级别.高, 
						
						AssociationID = a.OrderID, 
						AssociationTable = "OrdersLite" ,
						
						NoteDescription = "发票税率计算错误",
				

                    }).ToList()).ExecuteAffrows();

			}
			return result;
        }

		public  long 修复年复位丢失的发票号()
		{
			IFreeSql x = 
				多点数据选定 == null ?
					_state.fsql
				 :
					_connector.ib连接数据(多点数据选定, 多点数据选定)
				;

			// Candidates are log entries containing the invoice marker whose joined order is 被注销
			// and has FacturaID 0, newest OrderID first.
			var ordrs = x.Select<Sys_log_All>().Include(a => a.OrdersMissingInvoiceNumberDtos).
				Where(a => a.Employye.Contains("设置票号 F_") &&  a.OrdersMissingInvoiceNumberDtos.Status == "被注销" && a.OrdersMissingInvoiceNumberDtos.FacturaID == 0).OrderByDescending(a => a.OrderID).ToList();
			ordrs.ForEach(x =>
			{
				try
				{
					// Takes the text after the marker, so "… 设置票号 F_123" gives "123". Non-numeric
					// text makes int.Parse throw, which is swallowed, and FacturaID stays 0.
					string result = x.Employye.Substring(x.Employye.IndexOf("设置票号 F_")).Replace("设置票号 F_", ""); 
					int numero = int.Parse(result);
					x.OrdersMissingInvoiceNumberDtos.FacturaID = numero;

				}
				catch (Exception ex)
				{

				}
			});

			List<OrdersLite> ordrs2 = new List<OrdersLite>();
			foreach (Sys_log_All item in ordrs)
			{
				// Entries that could not be parsed stay at 0 and are not written back.
				if (item.OrdersMissingInvoiceNumberDtos.FacturaID == 0) continue;

				ordrs2.Add(new OrdersLite { OrderID = item.OrderID, FacturaID = item.OrdersMissingInvoiceNumberDtos.FacturaID, Status = "已结账" });
			}
		


		   // Only FacturaID and Status are written, matched by OrderID. The affected row count is
		   // returned.
		   var num= x.Update<OrdersLite>().SetSource(ordrs2).UpdateColumns(x => new { x.FacturaID, x.Status }).ExecuteAffrows();
			return num;
		}

		/// <summary>
		///把全部客户，计税方式，全设置为含税 
		/// </summary>
		/// <returns></returns>
		public object 客户计税方式全设置为含税()
		{
			IFreeSql x = 
				多点数据选定 == null ?
					_state.fsql
				 :
					_connector.ib连接数据(多点数据选定, 多点数据选定)
				;


			// r1 counts before the update, r is the updated count and r2 rechecks afterwards,
			// giving e.g. "修复计税方式.含税5=>5  ,复查0".
			var r1 = x.Select<CustomersLite>().Where(a => a.TaxType != 计税方式.含税).Count();

			var r = x.Update<CustomersLite>().Set(a => a.TaxType == 计税方式.含税)
	.Where(a => a.TaxType != 计税方式.含税).ExecuteAffrows();
			Ultis.Log($"修复计税方式.含税{r1}=>{r} ");

			var msg = $"修复计税方式.含税{r1}=>{r} ";


			var r2 = x.Select<CustomersLite>().Where(a => a.TaxType != 计税方式.含税).Count();
			Ultis.Log($"修复计税方式.含税复查{r2} ");
			msg += $" ,复查{r2}";

			return msg;

		}

        /// <summary>
        /// 修复客户的fjson
        /// </summary>
        /// <param name="CID"></param>
        public void 客户Fjson(int CID)
        {
			IFreeSql x = 
				多点数据选定 == null ?
					_state.fsql
				 :
					_connector.ib连接数据(多点数据选定, 多点数据选定)
				;
			var r = x.Select<CustomersJsonFix>().Where(a => a.CustomerID == CID).First();
			x.Update<CustomersJsonFix>().SetSource(r).ExecuteAffrows();

			var newone = DORVOLIO.Models.CustomersfJson.ToString(new CustomersfJson());
			// This applies to every CustomersJsonFix2 row with a null or empty fjson, not only
			// customer CID. Each gets a serialized default CustomersfJson.
			x.Update<CustomersJsonFix2>().Set(a => a.fjson == newone).Where(a => string.IsNullOrEmpty(a.fjson)).ExecuteAffrows();


        }

        public void  库位管理合并区位()
        {
			//把全部库位的名称合并到原本字段

			IFreeSql x =
				多点数据选定 == null ?
					_state.fsql
				 :
					_connector.ib连接数据(多点数据选定, 多点数据选定)
				;


			var stocknames = x.Select<StockName>().Include(a => a.StockZone).ToList();
			// Prefixes the zone name, e.g. zone "A" and "01" become "A-01". A second run adds the
			// prefix again.
			stocknames.ForEach(a => a.stock_ID = a.ZoneName + "-" + a.stock_ID);

			var z = x.Update<StockName>().SetSource(stocknames).ExecuteAffrows();
        }



		/// <summary>
		/// 批量修复客户的数据
		/// 
		/// </summary>
		/// <param name="customerFixes"></param>
		/// <returns></returns>
		public int 客户调整中心修复(List<CustomerFix>   customerFixes)
		{
			IFreeSql x =
				多点数据选定 == null ?
					_state.fsql
				 :
					_connector.ib连接数据(多点数据选定, 多点数据选定)
				;

			
			// Used as the batch size: 20 rows per update.
			int currentPage = 20;// 每页显示的记录数量
			int currentNum = 0;//已经修复的数量


			customerFixes.ForEach(a =>
			    {
			        a.ConsumerOnOrder = a.SubTotal;
			        a.Prepaid = a.Receivd;
			    }
			);
			// With 45 fixes, batches start at 0, 20 and 40. Each start index is sent even if the
			// batch fails, and failed batches add nothing to the count.
			for (int i = 0; i < customerFixes.Count; i += currentPage)
			{
				try
				{
					currentNum += x.Update<CustomerFix>()
					.SetSource(customerFixes.Skip(i).Take(currentPage))
					.UpdateColumns(a => new { a.ConsumerOnOrder, a.Prepaid })
						.ExecuteAffrows();
				}
				catch
				{

				}
				Messenger.Default.Send<int>(i, "MessengerCustomerFix");

			}

			return currentNum;
		}
		public Func<int, Task> OnStatus
		{
			get; set;
		}

		public Func<int, Task> OnStep
		{
			get; set;
		}
	}
}
