/*
 * Maps only the customer ID and a nullable hide flag from the Customers table, so this flag can be
 * read and written without the other columns; FreeSql does not sync this table's structure.
 */
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto{
	/// <summary>
				/// Customers 单例保存中用来影藏不显示属性 Dto
				///</summary>
				
				[Table(Name = "Customers", DisableSyncStructure = true)]
				public class CustomersHide:DataTableBase
				{
					/// <summary>
					/// Holds the names passed to OnPropertyChanged, each matching its property name
					/// exactly.
					/// </summary>
					public class ci
					{
						public const string CustomerID = "CustomerID";
						public const string hide = "hide";
					}
					#region 成员定义

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private int fCustomerID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private bool? fhide;
						
												
						[Column(IsPrimary = true, IsIdentity = true)]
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
						/// Nullable, so null is distinct from false; setting the same value,
						/// including null over null, raises no notification.
						/// </summary>
						public  bool? hide
						{
							get => fhide;
							set
							{
								if (fhide == value) return;
								fhide = value;
								OnPropertyChanged(ci.hide);
							}
						}
				
						
						#endregion  
					}

				//表AME.Models.Dto.CustomersHide结束
			}
