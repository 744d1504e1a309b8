/*
 * Maps the Customers table for import and export, carrying the identity key, nine contact and tax
 * string columns, and Remark. Each setter returns early when the value is unchanged; otherwise it
 * stores the value and calls OnPropertyChanged with the matching name from the nested ci class.
 * DisableSyncStructure stops FreeSql from creating or altering the Customers table from this
 * class, so the existing table must already have every column mapped here.
 */
using System;
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto{

	/// <summary>
				/// Customers 导入导出用数据Dto
				///</summary>
				
				[Table(Name = "Customers", DisableSyncStructure = true)]
				public class CustomersExpDto:DataTableBase
				{
					/// <summary>
					/// Property names passed to OnPropertyChanged; each constant must equal its
					/// property's name, or notifications go out under the wrong name.
					/// </summary>
					public class ci
					{
						public const string Address = "Address";
						public const string City = "City";
						public const string CompanyName = "CompanyName";
						public const string ContactName = "ContactName";
						public const string CustomerID = "CustomerID";
						public const string Phone = "Phone";
						public const string PostalCode = "PostalCode";
						public const string Region = "Region";
						/// <summary>
						/// Remark is the only name here with no counterpart among the base model's
						/// properties.
						/// </summary>
						public const string Remark = "Remark";
						public const string TaxNumber = "TaxNumber";
						/// <summary>
						/// Only these eleven names exist, matching this class's eleven properties;
						/// a property added here needs its own constant.
						/// </summary>
						public const string VIPID = "VIPID";
					}
					#region 成员定义

						/// <summary>
						/// This import/export view has no class-level JsonObject attribute, so
						/// Json.NET includes every public property, and [JsonProperty] on
						/// CustomerID adds nothing to that.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private int fCustomerID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fCompanyName;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fContactName;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fTaxNumber;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fPhone;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fAddress;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fCity;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fRegion;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fPostalCode;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fVIPID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fRemark;
						
						//编号
						[JsonProperty]
						
												[Column(IsIdentity = true)]
						public  int CustomerID
						{
							get => fCustomerID;
							set
							{
								// A new row starts at 0, so assigning 0 raises no notification,
								// while assigning 5 stores 5 and notifies once.
								if (fCustomerID == value) return;
								fCustomerID = value;
								// Passes the ci constant rather than a literal, so renaming a
								// constant updates every use.
								OnPropertyChanged(ci.CustomerID);
							}
						}
				
						
												
												
						/// <summary>
						/// Unlike the base model, nothing here carries Required, DisplayName or a
						/// column length, so imported rows are not checked for an empty company
						/// name at this level.
						/// </summary>
						public  string CompanyName
						{
							get => fCompanyName;
							set
							{
								// Ordinal comparison treats null and "" as different, so replacing
								// a null name with "" from an imported cell still notifies.
								if (string.Equals(fCompanyName, value, StringComparison.Ordinal)) return;
								fCompanyName = value;
								OnPropertyChanged(ci.CompanyName);
							}
						}
				
						
												
						public  string ContactName
						{
							get => fContactName;
							set
							{
								if (string.Equals(fContactName, value, StringComparison.Ordinal)) return;
								fContactName = value;
								OnPropertyChanged(ci.ContactName);
							}
						}
				
						
												
						/// <summary>
						/// Of the base model's three tax number columns, only TaxNumber is carried
						/// here; TaxNumber2 and TaxNumberAtt are left out of import and export.
						/// </summary>
						public  string TaxNumber
						{
							get => fTaxNumber;
							set
							{
								if (string.Equals(fTaxNumber, value, StringComparison.Ordinal)) return;
								fTaxNumber = value;
								OnPropertyChanged(ci.TaxNumber);
							}
						}
				
						
												
						/// <summary>
						/// Phone, Address and the other plain strings keep no length limit in this
						/// class, so a longer imported value is not cut or rejected at this level.
						/// </summary>
						public  string Phone
						{
							get => fPhone;
							set
							{
								if (string.Equals(fPhone, value, StringComparison.Ordinal)) return;
								fPhone = value;
								OnPropertyChanged(ci.Phone);
							}
						}
				
						
												
						public  string Address
						{
							get => fAddress;
							set
							{
								if (string.Equals(fAddress, value, StringComparison.Ordinal)) return;
								fAddress = value;
								OnPropertyChanged(ci.Address);
							}
						}
				
						
												
						public  string City
						{
							get => fCity;
							set
							{
								if (string.Equals(fCity, value, StringComparison.Ordinal)) return;
								fCity = value;
								OnPropertyChanged(ci.City);
							}
						}
				
						
												
						public  string Region
						{
							get => fRegion;
							set
							{
								if (string.Equals(fRegion, value, StringComparison.Ordinal)) return;
								fRegion = value;
								OnPropertyChanged(ci.Region);
							}
						}
				
						
												
						public  string PostalCode
						{
							get => fPostalCode;
							set
							{
								if (string.Equals(fPostalCode, value, StringComparison.Ordinal)) return;
								fPostalCode = value;
								OnPropertyChanged(ci.PostalCode);
							}
						}
				
						
												
						/// <summary>
						/// Holds the same column as the base model's VIPID and follows the same
						/// ordinal change rule.
						/// </summary>
						public  string VIPID
						{
							get => fVIPID;
							set
							{
								if (string.Equals(fVIPID, value, StringComparison.Ordinal)) return;
								fVIPID = value;
								OnPropertyChanged(ci.VIPID);
							}
						}
				
						
												
						/// <summary>
						/// Remark is mapped to the Customers table only through this view; the base
						/// model has no such property.
						/// </summary>
						public  string Remark
						{
							get => fRemark;
							set
							{
								// A case-only edit of the remark, such as "a" to "A", counts as a
								// change and notifies.
								if (string.Equals(fRemark, value, StringComparison.Ordinal)) return;
								fRemark = value;
								OnPropertyChanged(ci.Remark);
							}
						}
				
						
						#endregion  
					}

				//表AME.Models.Dto.CustomersExpDto结束
			}
