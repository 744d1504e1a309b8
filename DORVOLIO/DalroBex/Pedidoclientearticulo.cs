#pragma warning disable 1591

namespace DalroBex
{
	/// <summary>
	/// 线上发货子单表
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[FreeSql.DataAnnotations.Table(Name = "pedidoclientearticulo", DisableSyncStructure = true)]
	public class Pedidoclientearticulo : DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// 商品编码 * DEFAULT ''
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 20, IsNullable = false)]
		public string ArticuloID
		{ 
			get{ return this.articuloID;} 
			// The static string.Equals does an ordinal, null-safe comparison. Assigning "A1" twice
			// in a row raises one notification. Assigning null over the default "" counts as a
			// change.
			set{ if (string.Equals(this.articuloID, value) == false){ this.articuloID = value; OnPropertyChanged(DORVOLIO.API.ci.ArticuloID);} } 
		}
		/// <summary>
		/// Hiding the backing field from the debugger leaves only the property visible, so each
		/// value is not shown twice.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string articuloID = "";

		/// <summary>
		/// 商品数量 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="decimal(12,4)")]
		public decimal Cantidad
		{ 
			get{ return this.cantidad;} 
			// decimal.Equals compares numeric value and ignores scale. If the field holds 2.0000M
			// and 2M is assigned, no change is seen: the field keeps 2.0000M and no notification
			// is raised.
			set{ if (decimal.Equals(this.cantidad, value) == false){ this.cantidad = value; OnPropertyChanged(DORVOLIO.API.ci.Cantidad);} } 
		}
		/// <summary>
		/// The initial value 0.0000M has four decimal places, which matches the decimal(12,4)
		/// column.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal cantidad = 0.0000M;

		/// <summary>
		/// 商品条码 * DEFAULT ""
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 20, IsNullable = false)]
		public string CodigoBarra
		{ 
			get{ return this.codigoBarra;} 
			set{ if (string.Equals(this.codigoBarra, value) == false){ this.codigoBarra = value; OnPropertyChanged(DORVOLIO.API.ci.CodigoBarra);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string codigoBarra = "";

		/// <summary>
		/// 电子秤条码 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="tinyint(1)")]
		public sbyte CodigoBarraBalanza
		{ 
			get{ return this.codigoBarraBalanza;} 
			// This uses an early-return form instead of the if-block used by the string and
			// decimal setters; the effect is the same. The tinyint(1) column is held as sbyte, and
			// the setter accepts any value from -128 to 127, not just 0 and 1.
			set{ if (this.codigoBarraBalanza == value) return ; this.codigoBarraBalanza = value; OnPropertyChanged(DORVOLIO.API.ci.CodigoBarraBalanza);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte codigoBarraBalanza = (sbyte)0;

		/// <summary>
		/// 全体备注 * DEFAULT NULL
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 1024)]
		public string Comentario
		{ 
			get{ return this.comentario;} 
			// Reassigning null over the default null is equal under string.Equals and raises
			// nothing.
			set{ if (string.Equals(this.comentario, value) == false){ this.comentario = value; OnPropertyChanged(DORVOLIO.API.ci.Comentario);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string comentario = null;

		/// <summary>
		/// 商品折扣 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="decimal(5,2)")]
		public decimal Descuento
		{ 
			get{ return this.descuento;} 
			// The decimal(5,2) column holds at most three integer digits and two decimal places.
			// The setter itself does not check a value against that precision.
			set{ if (decimal.Equals(this.descuento, value) == false){ this.descuento = value; OnPropertyChanged(DORVOLIO.API.ci.Descuento);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal descuento = 0.00M;

		/// <summary>
		/// 商品折扣不可变动 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="tinyint(1)")]
		public sbyte DescuentoCambioProhibido
		{ 
			get{ return this.descuentoCambioProhibido;} 
			// Like the other sbyte flags, any change, including from 1 to 2, raises the
			// notification.
			set{ if (this.descuentoCambioProhibido == value) return ; this.descuentoCambioProhibido = value; OnPropertyChanged(DORVOLIO.API.ci.DescuentoCambioProhibido);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte descuentoCambioProhibido = (sbyte)0;

		/// <summary>
		/// 主单编号
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="bigint(18) unsigned")]
		public ulong DocumentoNo
		{ 
			get{ return this.documentoNo;} 
			// The unsigned bigint column is mapped to ulong, so values run from 0 to
			// 18446744073709551615. The field starts at 0UL, and the summary lists no column
			// default.
			set{ if (this.documentoNo == value) return ; this.documentoNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong documentoNo = 0UL;

		/// <summary>
		/// 商品IVA税额 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="decimal(5,2)")]
		public decimal IVA
		{ 
			get{ return this.iva;} 
			// Equality is by numeric value, the same as for Descuento. Setting 21M after 21.00M
			// raises no notification.
			set{ if (decimal.Equals(this.iva, value) == false){ this.iva = value; OnPropertyChanged(DORVOLIO.API.ci.IVA);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal iva = 0.00M;

		/// <summary>
		/// 商品SN序列号保留标识 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="tinyint(1)")]
		public sbyte NecesitaSerialNo
		{ 
			get{ return this.necesitaSerialNo;} 
			set{ if (this.necesitaSerialNo == value) return ; this.necesitaSerialNo = value; OnPropertyChanged(DORVOLIO.API.ci.NecesitaSerialNo);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte necesitaSerialNo = (sbyte)0;

		/// <summary>
		/// 商品中文名称 * DEFAULT ''
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 80, IsNullable = false)]
		public string NombreCN
		{ 
			get{ return this.nombreCN;} 
			// The column is limited to 80 characters. The setter does not trim or check the
			// length.
			set{ if (string.Equals(this.nombreCN, value) == false){ this.nombreCN = value; OnPropertyChanged(DORVOLIO.API.ci.NombreCN);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string nombreCN = "";

		/// <summary>
		/// 商品西班牙文名称 * DEFAULT ''
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( IsNullable = false)]
		public string NombreES
		{ 
			get{ return this.nombreES;} 
			set{ if (string.Equals(this.nombreES, value) == false){ this.nombreES = value; OnPropertyChanged(DORVOLIO.API.ci.NombreES);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string nombreES = "";

		/// <summary>
		/// 行序号 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		public uint OrdenNo
		{ 
			get{ return this.ordenNo;} 
			set{ if (this.ordenNo == value) return ; this.ordenNo = value; OnPropertyChanged(DORVOLIO.API.ci.OrdenNo);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint ordenNo = 0;

		/// <summary>
		/// 商品单价 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="decimal(12,4)")]
		public decimal Precio
		{ 
			get{ return this.precio;} 
			// Precio, PrecioCoste and Cantidad share decimal(12,4): up to eight integer digits and
			// four decimal places.
			set{ if (decimal.Equals(this.precio, value) == false){ this.precio = value; OnPropertyChanged(DORVOLIO.API.ci.Precio);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal precio = 0.0000M;

		/// <summary>
		/// 商品进价原单价 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="decimal(12,4)")]
		public decimal PrecioCoste
		{ 
			get{ return this.precioCoste;} 
			set{ if (decimal.Equals(this.precioCoste, value) == false){ this.precioCoste = value; OnPropertyChanged(DORVOLIO.API.ci.PrecioCoste);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal precioCoste = 0.0000M;

		/// <summary>
		/// 商品颜色数量 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		public ushort PropCount
		{ 
			get{ return this.propCount;} 
			set{ if (this.propCount == value) return ; this.propCount = value; OnPropertyChanged(DORVOLIO.API.ci.PropCount);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort propCount = 0;

		/// <summary>
		/// 属性1：颜色代码 * DEFAULT ""
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 4, IsNullable = false)]
		public string PropID1
		{ 
			get{ return this.propID1;} 
			// The column is limited to 4 characters. The comparison is ordinal, so "a1" and "A1"
			// count as different values and raise a notification.
			set{ if (string.Equals(this.propID1, value) == false){ this.propID1 = value; OnPropertyChanged(DORVOLIO.API.ci.PropID1);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string propID1 = "";

		/// <summary>
		/// 属性2：配码序号 * DEFAULT ""
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 4, IsNullable = false)]
		public string PropID2
		{ 
			get{ return this.propID2;} 
			// This is the same 4-character, non-null string column as PropID1, with its own
			// notification key.
			set{ if (string.Equals(this.propID2, value) == false){ this.propID2 = value; OnPropertyChanged(DORVOLIO.API.ci.PropID2);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string propID2 = "";

		/// <summary>
		/// 商品颜色 * DEFAULT ""
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 160, IsNullable = false)]
		public string Propiedad
		{ 
			get{ return this.propiedad;} 
			// The column holds up to 160 characters and defaults to "".
			set{ if (string.Equals(this.propiedad, value) == false){ this.propiedad = value; OnPropertyChanged(DORVOLIO.API.ci.Propiedad);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string propiedad = "";

		/// <summary>
		/// 商品附加税 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="decimal(5,2)")]
		public decimal REQ
		{ 
			get{ return this.req;} 
			// REQ uses the same decimal(5,2) column type and value-based equality as IVA and
			// Descuento.
			set{ if (decimal.Equals(this.req, value) == false){ this.req = value; OnPropertyChanged(DORVOLIO.API.ci.REQ);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal req = 0.00M;

		/// <summary>
		/// 商品SN序列号 * DEFAULT ""
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( StringLength = 4096, IsNullable = false)]
		public string SerialNo
		{ 
			get{ return this.serialNo;} 
			set{ if (string.Equals(this.serialNo, value) == false){ this.serialNo = value; OnPropertyChanged(DORVOLIO.API.ci.SerialNo);} } 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string serialNo = "";

		/// <summary>
		/// 是否不含在库存的商品 * DEFAULT 0
		/// </summary>
		 [Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column( DbType="tinyint(1)")]
		public sbyte Temporal
		{ 
			get{ return this.temporal;} 
			// This setter is like the other tinyint(1) flags: it returns early when the value is
			// equal, and otherwise stores the value and notifies with the Temporal key.
			set{ if (this.temporal == value) return ; this.temporal = value; OnPropertyChanged(DORVOLIO.API.ci.Temporal);} 
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte temporal = (sbyte)0;

	}
}
#pragma warning restore 1591
