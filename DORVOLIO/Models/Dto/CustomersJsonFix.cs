/*
 * Maps the Customers table's fjson column to a CustomersfJson object next to the customer ID, with
 * FreeSql's JsonMap attribute converting between the object and its stored JSON text. The property
 * never hands out null: the getter creates an empty object on first read, and the setter replaces
 * null with a new one.
 */
using System;
using System.Diagnostics;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Enums;
using System.ComponentModel;
using DORVOLIO.Models;

namespace DORVOLIO.Models.Dto{

	/// <summary>
				/// 与Customers 相对应的数据表基类 提供基础字段和功能、主要用于输出界面、其他代码请以实际表为基础
				///</summary>
				
				[Table(Name = "Customers", DisableSyncStructure = true)]
				public class CustomersJsonFix:DataTableBase
				{
					public class ci
					{
						public const string CustomerID = "CustomerID";
						public const string fjson = "fjson";
					}
					#region 成员定义

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private int fCustomerID;
						private CustomersfJson _fJson;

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
				
						

						[AutoGenerateColumn( Visible = false)]
						[JsonMap]
						[JsonProperty]
						[Column(StringLength = -2)]

						public  CustomersfJson fjson
						{
							get
							{
								try
								{
								    // The created object is kept, so later reads return the same
								    // instance; the catch path returns a fresh object without
								    // storing it.
								    _fJson = _fJson ??new CustomersfJson();
									return _fJson;
								}
								catch (Exception)
								{
									return new CustomersfJson();
								}
							}
							set
							{
								// Uses object.Equals, so assigning the held instance again, or
								// null while the field is still null, returns without notifying.
								if (Equals(_fJson, value)) return;
								_fJson = value ?? new CustomersfJson();
								OnPropertyChanged(ci.fjson);
							}
						}

						#endregion  
					}

				//表AME.Models.Dto.CustomersJsonFix结束
			}
