using System.ComponentModel;
using System.Resources;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;

namespace Britelix
{
	#region API数据库表
	[Magicodes.ExporterAndImporter.Excel.ExcelExporter(AutoFitAllColumn = false, TableStyle = OfficeOpenXml.Table.TableStyles.Medium3)]
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "cliente", DisableSyncStructure = true)]
	public class ClienteLite : DataTableBase
	{
		[DisplayName("ID")]
		[JsonProperty]
		[Column(IsPrimary = true, IsNullable = false, StringLength = 10)]
		public string ClienteID { get; set; }

		[DisplayName("名称")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 60)]
		public string NombreES { get; set; }

		[JsonProperty]
		[Column(IsNullable = false, StringLength = 60)]
		public string NombreCN { get; set; }

		[JsonProperty]
		[Column(IsNullable = false, StringLength = 30)]
		public string CIF { get; set; }

		[JsonProperty]
		[Column(IsNullable = false, StringLength = 30)]
		public string CIFID { get; set; }

		[JsonProperty]
		[Column(IsNullable = false, StringLength = 30)]
		public string NumeroIVA { get; set; }

		[DisplayName("地址")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 120)]
		public string Domicilio { get; set; }

		[DisplayName("邮编")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 20)]
		public string CodigoPostal { get; set; }

		[DisplayName("城市")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 60)]
		public string Poblacion { get; set; }

		[DisplayName("省份")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 60)]
		public string Provincia { get; set; }

		[DisplayName("国家")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 60)]
		public string Pais { get; set; }

		[DisplayName("电话")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 20)]
		public string Telefono { get; set; }

		[DisplayName("电话2")]
		[JsonProperty]
		[Column(IsNullable = false, StringLength = 20)]
		public string Telefono2 { get; set; }

		[JsonProperty]
		[Column(IsNullable = false, StringLength = 60)]
		public string Email { get; set; }

		[DisplayName("折扣")]
		[JsonProperty]
		[Column(DbType = "float(5,2)")]
		public float Descuento { get; set; } = 0F;

		public ClienteLite()
		{
		}
	}

	#endregion
}
