using System.ComponentModel;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;

namespace Britelix
{
	/// <summary>
	/// cliente of the newer database version (the one keyed by EmpresaID), with its agent.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "cliente", DisableSyncStructure = true)]
	public class ClienteLiteV1 : DataTableBase
	{
		[DisplayName("ID")]
		[JsonProperty]
		[Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
		public ulong EmpresaID { get; set; }

		[JsonProperty]
		public ushort AgenteID { get; set; }

		[DisplayName("名称")]
		[JsonProperty]
		public string NombreES { get; set; }

		[JsonProperty]
		public string NombreCN { get; set; }

		[JsonProperty]
		public string CIF { get; set; }

		[DisplayName("地址")]
		[JsonProperty]
		public string Domicilio { get; set; }

		[DisplayName("邮编")]
		[JsonProperty]
		public string CodigoPostal { get; set; }

		[DisplayName("城市")]
		[JsonProperty]
		public string Poblacion { get; set; }

		[DisplayName("省份")]
		[JsonProperty]
		public string Provincia { get; set; }

		[DisplayName("国家")]
		[JsonProperty]
		public string Pais { get; set; }

		[DisplayName("电话")]
		[JsonProperty]
		public string Telefono { get; set; }

		[JsonProperty]
		public string Email { get; set; }

		[DisplayName("折扣")]
		[JsonProperty]
		public decimal Descuento { get; set; }

		[JsonProperty]
		public byte IVAClase { get; set; }

		[JsonProperty]
		public byte ReglaIVA { get; set; }

		/// <summary>
		/// The agent's name, filled from Agentes after loading.
		/// </summary>
		[DisplayName("业务员")]
		[JsonProperty]
		[Column(IsIgnore = true)]
		public string Agente { get; set; }

		[Navigate(nameof(AgenteID))]
		public virtual AgenteLite Agentes { get; set; }
	}
}
