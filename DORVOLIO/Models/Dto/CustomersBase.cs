/*
 * Maps the Customers table for display and editing. Each property pairs a private backing field
 * with a setter that returns early when the new value equals the stored one; otherwise it stores
 * the value and calls OnPropertyChanged from DataTableBase with a name constant. Because of the
 * opt-in JsonObject setting, Newtonsoft serializes only members marked JsonProperty. FreeSql is
 * told not to sync the table's structure, so the Column attributes describe columns rather than
 * create them. AutoGenerateColumn sets order and visibility in generated Bootstrap Blazor tables.
 * Several nullable numbers and the tax type substitute a default in their getter when the field
 * holds null.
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
using System.ComponentModel.DataAnnotations;



namespace DORVOLIO.Models.Dto
	{

	/// <summary>
				/// 与Customers 相对应的数据表基类 提供基础字段和功能、主要用于输出界面、其他代码请以实际表为基础
				///</summary>
				[JsonObject(MemberSerialization.OptIn)]
				[Table(Name = "Customers", DisableSyncStructure = true)]
				public class CustomersBase:DataTableBase
				{
					#region 成员定义

						/// <summary>
						/// Backing fields are hidden from the debugger's variable views, so inspect
						/// the public properties instead; each starts at its type default (0 or
						/// null) unless initialized here.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private int fCustomerID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fCompanyName;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fContactName;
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
						private string fCountry;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fTaxNumber;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fTaxNumber2;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fTaxNumberAtt;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fVIPID;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fPY;
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private string fColor;
						/// <summary>
						/// Starts as false rather than null, so a new instance reports false until
						/// set; a later null is stored and returned as null because the getter adds
						/// no fallback.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						private bool? fAttachTax = false;

						//编号

                        [AutoGenerateColumn(Order = 0, Visible = false)]
						[JsonProperty]
												[Column(IsIdentity = true)]
						[DisplayName("编号")]
						public  int CustomerID
						{
							// Column IsIdentity marks the value as generated by the database; the
							// field stays 0 on a new instance until assigned, and the column is
							// hidden in generated tables but still serialized.
							get => fCustomerID;
							set
							{
								// Equal values return before the notification, so reassigning the
								// same ID raises no change event.
								if (fCustomerID == value) return;
								fCustomerID = value;
								OnPropertyChanged(ci.CustomerID);
							}
						}
				
						//名称

                        [AutoGenerateColumn(Order = 1)]
						[Column(StringLength = 500)]
						[JsonProperty]
						[Required(ErrorMessage = "{0}不能为空！")]
						[DisplayName("名称")]
						public  string CompanyName
						{
							// Required makes validation reject a null, empty or whitespace-only
							// name, with {0} in the message replaced by the display name 名称.
							get => fCompanyName;
							set
							{
								// Ordinal comparison is case-sensitive, so changing "abc" to "ABC"
								// stores and notifies, while null over null returns early; the
								// other string setters follow the same rule.
								if (string.Equals(fCompanyName, value, StringComparison.Ordinal)) return;
								fCompanyName = value;
								OnPropertyChanged(ci.CompanyName);
							}
						}
				
						//联系人

                        [AutoGenerateColumn(Order = 2)]
						[Column(StringLength = 500)]
						[JsonProperty]
						[DisplayName("联系人")]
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
				
						//电话
                        [AutoGenerateColumn(Order = 3)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("电话")]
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
				
						//地址

                        [AutoGenerateColumn(Order = 4, TextEllipsis = true, Width = 80)]
						[Column(StringLength = 1000)]
						[JsonProperty]
						[DisplayName("地址")]
						public  string Address
						{
							// At 1000 characters this is the widest string column here; its
							// generated column gets width 80 and cuts overflowing text with an
							// ellipsis.
							get => fAddress;
							set
							{
								if (string.Equals(fAddress, value, StringComparison.Ordinal)) return;
								fAddress = value;
								OnPropertyChanged(ci.Address);
							}
						}
				
						//城市
                        [AutoGenerateColumn(Order = 5)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("城市")]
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
				
						//地区
                        [AutoGenerateColumn(Order = 6)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("地区")]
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
				
						//邮编

                        [AutoGenerateColumn(Order = 7)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("邮编")]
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
				
						//Country

                        [AutoGenerateColumn(Order = 8, Visible = false)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("国家")]
						public  string Country
						{
							// Kept out of generated tables by Visible = false, yet still
							// serialized and mapped like the visible fields.
							get => fCountry;
							set
							{
								if (string.Equals(fCountry, value, StringComparison.Ordinal)) return;
								fCountry = value;
								OnPropertyChanged(ci.Country);
							}
						}
				
						//税号
                        [AutoGenerateColumn(Order = 9)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("税号")]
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
				
						//税号2
                        [AutoGenerateColumn(Order = 10,Visible =false)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("税号2")]
						public  string TaxNumber2
						{
							get => fTaxNumber2;
							set
							{
								if (string.Equals(fTaxNumber2, value, StringComparison.Ordinal)) return;
								fTaxNumber2 = value;
								OnPropertyChanged(ci.TaxNumber2);
							}
						}

						//税号3  TaxNumberAtt
                        [AutoGenerateColumn(Order = 11, Visible = false)]
						[JsonProperty]
						[Column(StringLength = 500)]
						[DisplayName("税号3")]
						public  string TaxNumberAtt
						{
							get => fTaxNumberAtt;
							set
							{
								if (string.Equals(fTaxNumberAtt, value, StringComparison.Ordinal)) return;
								fTaxNumberAtt = value;
								OnPropertyChanged(ci.TaxNumberAtt);
							}
						}
						
						//计税类型
					    private 计税方式? _TaxType= 计税方式.不含税;

                        /// <summary>
                        /// The backing field starts at 计税方式.不含税, and the column is stored as an
                        /// int, so the enum's numeric values are what reach the database.
                        /// </summary>
                        [AutoGenerateColumn(Order = 12)]
					    [JsonProperty]
					    [Column(MapType = typeof(int))]
					    [DisplayName("计税类型")]
					    public 计税方式? TaxType
						{
							// The getter never returns null: after null is assigned it reports
							// 计税方式.不含税 instead.
							get=> _TaxType??计税方式.不含税;
							set
							{
								// Compares the raw field, not the getter, so with the field null,
								// assigning 计税方式.不含税 stores it and notifies even though the
								// getter's result does not change.
								if (_TaxType == value) return;
								_TaxType = value;
								OnPropertyChanged(ci.TaxType);
							}
						}

						//附加税 Boolean 
                        [AutoGenerateColumn(Order = 18)]
						[JsonProperty]
						[DisplayName("附加税")]
						public  bool? AttachTax
						{
							// Order 18 places this column after Discount (13) in generated tables
							// even though it is declared earlier; with no Column attribute,
							// FreeSql maps it by property name.
							get => fAttachTax;
							set
							{
								if (fAttachTax == value) return;
								fAttachTax = value;
								OnPropertyChanged(ci.AttachTax);
							}
						}



						//折扣

                        [AutoGenerateColumn(Order = 13)]
						[JsonProperty]
						[DisplayName("折扣")]
						public  int? Discount
						{
							// A null field reads as 0, so callers see 0 both before any value and
							// after null is assigned, while the field itself keeps the null.
							get => _Discount??0;
							set
							{
								if (_Discount == value) return;
								_Discount = value;
								OnPropertyChanged(ci.Discount);
							}
						}
						/// <summary>
						/// Initialized to 0, so assigning 0 to a new instance returns early and
						/// raises no change.
						/// </summary>
						private int? _Discount=0;




						
						//自定义会员ID
            
                        [AutoGenerateColumn(Order = 29, TextEllipsis = true, Width = 80)]
						[JsonProperty]
						public  string VIPID
						{
							// Shares Order 29 with PriceType and PayDays and is the only visible
							// one of the three; it has no DisplayName or Column attribute.
							get => fVIPID;
							set
							{
								if (string.Equals(fVIPID, value, StringComparison.Ordinal)) return;
								fVIPID = value;
								OnPropertyChanged(ci.VIPID);
							}
						}
						//价格类型

                        [AutoGenerateColumn(Order = 29,Visible =false)]
						[JsonProperty]
						[DisplayName("价格类型")]
						public  int? PriceType
						{
							// A null field reads as 1, matching the initial value, so the getter
							// reports 1 whether the type was never set or cleared to null.
							get => _PriceType??1;
							set
							{
								if (_PriceType == value) return;
								_PriceType = value;
								OnPropertyChanged(ci.PriceType);
							}
						}
						private int? _PriceType=1;


						//PayDays
						
                        [AutoGenerateColumn(Order = 29, Visible = false)]
						[JsonProperty]
						[DisplayName("付款天数")]
						public  int? PayDays
						{
							// Reads as 0 when null, like Discount; the setter compares the raw
							// field, so assigning 0 while the field is null still stores and
							// notifies.
							get => _PayDays??0;
							set
							{
								if (_PayDays == value) return;
								_PayDays = value;
								OnPropertyChanged(ci.PayDays);
							}
						}
						private int? _PayDays=0;


						
												
						/// <summary>
						/// Hidden from generated tables and given no Order; it is still serialized
						/// and mapped to a 500-character column.
						/// </summary>
						[AutoGenerateColumn( Visible = false)]

						[JsonProperty]
												[Column(StringLength = 500)]
						[DisplayName("拼音缩写")]
						public  string PY
						{
							get => fPY;
							set
							{
								if (string.Equals(fPY, value, StringComparison.Ordinal)) return;
								fPY = value;
								OnPropertyChanged(ci.PY);
							}
						}
						
												
						/// <summary>
						/// The only property without an AutoGenerateColumn attribute; its column is
						/// limited to 128 characters.
						/// </summary>
						[JsonProperty]
												[Column(StringLength = 128)]
						[DisplayName("颜色")]
						public  string Color
						{
							get => fColor;
							set
							{
								if (string.Equals(fColor, value, StringComparison.Ordinal)) return;
								fColor = value;
								OnPropertyChanged(ci.Color);
							}
						}


						#endregion  
					}

				//表AME.Models.Dto.CustomersBase结束
			}
