/*
 * Maps product rows of the articulo table to objects for JSON serialization, grid display and
 * Excel export. Every setter compares the new value with the current one and returns early when
 * they match, so OnPropertyChanged is called only on a real change. Stock count, tax rate and
 * supplier name are not mapped columns. Each returns an explicitly assigned value if there is one,
 * else a value read from a navigation object joined through the key named in its Navigate
 * attribute, else a fallback. Setting a navigation object also notifies the value that depends on
 * it. ArticuloLiteV1 adds nothing, while ArticuloLite adds the supplier key, its navigation and
 * the supplier name.
 */
using System;
using Newtonsoft.Json;
#nullable enable
using System.ComponentModel;
using System.Diagnostics;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using DORVOLIO.Extensions;
using BootstrapBlazor.Components;
using System.ComponentModel.DataAnnotations;


namespace Britelix
{
	/// <summary>
	/// 商品
	/// </summary>
	[TableAttribute(Name = "articulo", DisableSyncStructure = true)]
	[JsonObject(MemberSerialization.OptIn)]
	public class ArticuloBase : DataTableBase
	{

		/// <summary>
		/// 编号
		/// </summary>
		[DisplayName("编号")]
		[JsonProperty]
		[Column(StringLength = 20, IsPrimary = true, IsNullable = false ,Name= "ArticuloID")]
		public string? UserCode { get => userCode; set { if (string.Equals(userCode, value, StringComparison.Ordinal)) return; userCode = value; OnPropertyChanged(nameof(UserCode)); } }

		/// <summary>
		/// 条码
		/// </summary>
		[DisplayName("条码")]
		[JsonProperty]
		[Column(StringLength = 20, IsNullable = false,Name= "CodigoBarra")]
		public string? BarCode { get => barCode; set { if (string.Equals(barCode, value, StringComparison.Ordinal)) return; barCode = value; OnPropertyChanged(nameof(BarCode)); } }

		/// <summary>
		/// 商品
		/// </summary>
		[DisplayName("商品")]

		[JsonProperty]
		[Column(IsNullable = false,Name= "NombreES")]
		public string? ProductName { get => productName; set { if (string.Equals(productName, value, StringComparison.Ordinal)) return; productName = value; OnPropertyChanged(nameof(ProductName)); } }

		/// <summary>
		/// 商品
		/// </summary>
		[DisplayName("中文名")]

		[JsonProperty]
		[Column(StringLength = 80, IsNullable = false,Name= "NombreCN")]
		public string? ProductName2 { get => productName2; set { if (string.Equals(productName2, value, StringComparison.Ordinal)) return; productName2 = value; OnPropertyChanged(nameof(ProductName2)); } }



		/// <summary>
		/// 成本价
		/// </summary>
		[DisplayName("成本价")]

		[JsonProperty]
		[Column(DbType = "decimal(12,4)",Name= "PrecioCoste")]
		public decimal PricePurchase { get => pricePurchase; set { if (decimal.Equals(pricePurchase, value)) return; pricePurchase = value; OnPropertyChanged(nameof(PricePurchase)); } }


		/// <summary>
		/// 售价
		/// </summary>
		[DisplayName("售价")]

		[JsonProperty]
		[Column(DbType = "decimal(12,4)",Name= "PrecioDetalle")]
		public decimal UnitPrice { get => unitPrice; set { if (decimal.Equals(unitPrice, value)) return; unitPrice = value; OnPropertyChanged(nameof(UnitPrice)); } }


		/// <summary>
		/// 折扣
		/// </summary>
		[DisplayName("折扣")]

		[JsonProperty]
		[Column(DbType = "float(5,2)",Name= "Descuento")]
		public float Discount { get => discount; set { if (discount == value) return; discount = value; OnPropertyChanged(nameof(Discount)); } }


		/// <summary>
		/// 备注
		/// </summary>
		[DisplayName("备注")]

		[JsonProperty]
		[Column(StringLength = -1, IsNullable = false,Name= "Descripcion")]
		public string? Remark { get => remark; set { if (string.Equals(remark, value, StringComparison.Ordinal)) return; remark = value; OnPropertyChanged(nameof(Remark)); } }



		/// <summary>
		/// 库存
		/// </summary>
		[JsonProperty]
		[Column(IsIgnore = true)]
		[DisplayName("库存")]
		public int UnitsInStock
		{
			// An assigned count wins, then the count read from Stock cast to int, then 0; with
			// unitsInStock null and Stock null the result is 0.
			get { return unitsInStock ?? (int)(Stock?.Stock ?? 0); }
			// Compares against the derived value, not the field, so assigning the number Stock
			// already yields stores nothing and the count keeps following Stock; a different
			// number is stored and overrides Stock from then on.
			set { if (UnitsInStock == value) return; unitsInStock = value; OnPropertyChanged(nameof(UnitsInStock)); }
		}

		/// <summary>
		/// Backing fields are hidden from debugger variable windows, so only the notifying
		/// properties are shown there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string? userCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string? barCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string? productName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string? productName2;

		/// <summary>
		/// Starts at zero with four decimal places, matching the decimal(12,4) scale of its column.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal pricePurchase = 0.0000M;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal unitPrice = 0.0000M;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float discount = 0.0f;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string? remark;

		/// <summary>
		/// Null means no count was assigned, so the getter falls through to Stock.
		/// </summary>
		int? unitsInStock;


		/// <summary>
		/// 库存视图
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[Navigate(nameof(UserCode))]
		public virtual BritelixStock? Stock
		{
			get => stock;
			set
			{
				if (Equals(stock, value)) return;
				stock = value;
				// UnitsInStock is notified first because its getter reads Stock, so bound views
				// showing the count refresh when the navigation changes.
				OnPropertyChanged(nameof(UnitsInStock));
				OnPropertyChanged(nameof(Stock));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		BritelixStock? stock;


		/// <summary>
		/// 增值税编号
		/// </summary>
		[JsonProperty]
		[DisplayName("税率组")]
		public ushort ClaseID { get => claseID; set { if (claseID == value) return; claseID = value; OnPropertyChanged(nameof(ClaseID)); } }

		/// <summary>
		/// 增值税率
		/// </summary>
		[Range(0.00, 1.00, ErrorMessage = "{0}范围 (0.00 - 1.00)")]
		[JsonProperty]
		[Column(IsIgnore = true)]
		[DisplayName("税率")]
		public float Tax
		{
			// Resolution order is the explicit rate, then the rate from the Iva view, then 0.21.
			// Since tax starts as null, the Iva view takes effect until a rate is set explicitly.
			get => tax ?? Iva?.IVA ?? 0.21f;
			// Like UnitsInStock, the check uses the resolved rate. With Iva null, assigning 0.21
			// matches the fallback and stores nothing, so a later loaded Iva with IVA 0.10 changes
			// Tax to 0.10. The Range attribute treats the rate as a fraction, so 0.21 means 21
			// percent.
			set { if (Tax == value) return; tax = value; OnPropertyChanged(nameof(Tax)); }
		}

		/// <summary>
		/// 增值税率视图
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[Navigate(nameof(ClaseID))]
		public virtual Ivatipo? Iva
		{
			get => iva;
			set
			{
				if (Equals(iva, value)) return;
				iva = value;
				// Tax reads Iva when no explicit rate is stored, so it is notified along with Iva.
				OnPropertyChanged(nameof(Tax));
				OnPropertyChanged(nameof(Iva));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Ivatipo? iva;



		/// <summary>
		/// New products start in tax class 1, which is the key Iva navigates by.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort claseID = (ushort)1;

		/// <summary>
		/// Null means no explicit rate; the Tax getter then uses Iva or 0.21.
		/// </summary>
		float? tax;


	}
	/// <summary>
	/// 商品
	/// </summary>
	[TableAttribute(Name = "articulo", DisableSyncStructure = true)]
	[JsonObject(MemberSerialization.OptIn)]
	public class ArticuloLiteV1 : ArticuloBase
	{
	}


	/// <summary>
	/// 商品
	/// </summary>
	[TableAttribute(Name = "articulo", DisableSyncStructure = true)]
	[JsonObject(MemberSerialization.OptIn)]
	public class ArticuloLite : ArticuloBase
	{

		/// <summary>
		/// 供应商
		/// </summary>
		[AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 1)]
		[DisplayName("供应商")]
		[JsonProperty]
		[Column(IsIgnore = true)]
		public string? Supplier
		{
			// Never returns null: an assigned name, then the name from Suppliers, then an empty
			// string.
			get => supplier ?? Suppliers?.NombreES ?? "";
			// Unlike UnitsInStock and Tax, this compares with the field. With supplier null and
			// Suppliers.NombreES "X", assigning "X" still stores "X" and notifies, so that name
			// stays fixed even if Suppliers changes later.
			set { if (string.Equals(supplier, value, StringComparison.Ordinal)) return; supplier = value; OnPropertyChanged(nameof(Supplier)); }
		}

		string? supplier;

		/// <summary>
		/// Key that the Suppliers navigation joins on.
		/// </summary>
		[DisplayName("供应商ID")]
		[JsonProperty]
		[Column(Position = -1, StringLength = 10, IsNullable = false)]
		public string? ProveedorID { get => proveedorID; set { if (string.Equals(proveedorID, value, StringComparison.Ordinal)) return; proveedorID = value; OnPropertyChanged(nameof(ProveedorID)); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string? proveedorID;


		/// <summary>
		/// 供应商视图
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[Column(Position = -2)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[Navigate(nameof(ProveedorID))]
		public virtual ProveedorLite? Suppliers
		{
			get => suppliers;
			set
			{
				if (Equals(suppliers, value)) return;
				suppliers = value;
				// Supplier falls back to the name in Suppliers, so it is notified when the
				// navigation changes.
				OnPropertyChanged(nameof(Supplier));
				OnPropertyChanged(nameof(Suppliers));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ProveedorLite? suppliers;
	}


}
#nullable restore
