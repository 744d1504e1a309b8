/*
 * Maps the same Customers fjson column as plain text next to the customer ID, without JsonMap
 * conversion, so callers get and set the raw stored string, and a null stays null rather than
 * being replaced by an object.
 */
using System;
using System.Diagnostics;
using FreeSql.DataAnnotations;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using Newtonsoft.Json;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.Dto{

	/// <summary>
				/// 与Customers 相对应的数据表基类 提供基础字段和功能、主要用于输出界面、其他代码请以实际表为基础
				///</summary>
				
				[Table(Name = "Customers", DisableSyncStructure = true)]
				public class CustomersJsonFix2:DataTableBase
				{
					public class ci
					{
						public const string CustomerID = "CustomerID";
						public const string fjson = "fjson";
					}
					#region 成员定义

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private int fCustomerID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fFjson;

						//编号
						[JsonProperty]
						[Column(IsIdentity = true)]
						[DisplayName("编号")]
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
						/// Hidden from generated tables but serialized; the ordinal comparison
						/// counts any difference in letter case or whitespace as a change and
						/// notifies.
						/// </summary>
						[AutoGenerateColumn( Visible = false)]
						[JsonProperty]
						[Column(StringLength = -2)]

						public  string fjson
						{
							get => fFjson;
							set
							{
								if (string.Equals(fFjson, value, StringComparison.Ordinal)) return;
								fFjson = value;
								OnPropertyChanged(ci.fjson);
							}
						}

						#endregion  
					}

				//表AME.Models.Dto.CustomersJsonFix2结束
			}
