/*
 * Maps three Customers columns: the ID, the company name and a nullable last purchase date. Each
 * setter stores and notifies only when the value changes, and the ci constants supply the names
 * passed to OnPropertyChanged; FreeSql does not sync this table's structure.
 */
using System;
using System.Diagnostics;
using FreeSql.DataAnnotations;
using System.ComponentModel;
using Newtonsoft.Json;
using DORVOLIO.API;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto{

	/// <summary>
				/// 与Customers 相对应的数据表基类 提供基础字段和功能、主要用于输出界面、其他代码请以实际表为基础
				///</summary>
				
				[Table(Name = "Customers", DisableSyncStructure = true)]
				public class CustomersLastPurchaseDate:DataTableBase
				{
					public class ci
					{
						public const string CompanyName = "CompanyName";
						public const string CustomerID = "CustomerID";
						public const string LastPurchaseDate = "LastPurchaseDate";
					}
					#region 成员定义

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private int fCustomerID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fCompanyName;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private DateTime? fLastPurchaseDate;
						
						[JsonProperty]
						[Column(IsIdentity = true)]
						public  int CustomerID
						{
							get => fCustomerID;
							set
							{
								if (fCustomerID == value) return;
								fCustomerID = value;
								OnPropertyChanged(ci.CustomerID);
							}
						}
				
						

						/// <summary>
						/// Required rejects null, empty or whitespace-only names during validation,
						/// with {0} in the message replaced by the display name 客户名.
						/// </summary>
						[JsonProperty]
						[Required(ErrorMessage = "{0}不能为空！")]
						[DisplayName("客户名")]
						
						public  string CompanyName
						{
							get => fCompanyName;
							set
							{
								if (string.Equals(fCompanyName, value, StringComparison.Ordinal)) return;
								fCompanyName = value;
								OnPropertyChanged(ci.CompanyName);
							}
						}
				
						

						[JsonProperty]
						[DisplayName("最后消费日期")]
						
						public  DateTime? LastPurchaseDate
						{
							// Nullable, so a missing date stays null; DateTime equality compares
							// ticks only, so two values with the same ticks but a different Kind
							// count as equal and raise no notification.
							get => fLastPurchaseDate;
							set
							{
								if (fLastPurchaseDate == value) return;
								fLastPurchaseDate = value;
								OnPropertyChanged(ci.LastPurchaseDate);
							}
						}

						#endregion  
					}

				//表AME.Models.Dto.CustomersLastPurchaseDate结束
			}
