using System.ComponentModel;
using System.Resources;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Britelix
{
	#region API数据库表
	[Magicodes.ExporterAndImporter.Excel.ExcelExporter(AutoFitAllColumn = false, TableStyle = OfficeOpenXml.Table.TableStyles.Medium3)]
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "articulo", DisableSyncStructure = true)]
	public class articuloLite : DataTableBase
	{
		[DisplayName("ID")]
		[JsonProperty]
		[Column(Name = "ArticuloID", IsPrimary = true, IsNullable = false, StringLength = 20)]
		public string ProductID { get; set; }

		[DisplayName("条码")]
		[JsonProperty]
		[Column(Name = "CodigoBarra", IsNullable = false, StringLength = 20)]
		public string BarCode { get; set; }

		[DisplayName("编号")]
		[JsonProperty]
		[Column(IsIgnore = true)]
		public string UserCode { get => BarCode; }

		[DisplayName("商品")]
		[JsonProperty]
		[Column(Name = "Descripcion", IsNullable = false, StringLength = 120)]
		public string ProductName { get; set; }

		[DisplayName("中文名")]
		[JsonProperty]
		[Column(Name = "NombreCN", IsNullable = false, StringLength = 80)]
		public string Remark { get; set; }

		[DisplayName("西文名")]
		[JsonProperty]
		[Column(Name = "NombreES", IsNullable = false)]
		public string ProductName2 { get; set; }

		[DisplayName("成本价")]
		[JsonProperty]
		[Column(Name = "PrecioCoste", DbType = "decimal(12,4)")]
		public decimal PricePurchase { get; set; } = 0.0000M;

		[DisplayName("售价")]
		[JsonProperty]
		[Column(Name = "PrecioDetalle", DbType = "decimal(12,4)")]
		public decimal UnitPrice { get; set; } = 0.0000M;

		[DisplayName("折扣")]
		[JsonProperty]
		[Column(Name = "Descuento", DbType = "float(5,2)")]
		public float Discount { get; set; } = 0F;

		public articuloLite()
		{
		}
	}

	#endregion
}
