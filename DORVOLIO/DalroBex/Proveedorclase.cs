/*
 * Maps one row of the proveedorclase table to an object that FreeSql can read and write and
 * Newtonsoft.Json can serialize. DisableSyncStructure keeps FreeSql from creating or altering the
 * table from this class. MemberSerialization.OptIn sends only members tagged JsonProperty to JSON,
 * and every public property here carries that tag. Each property wraps a hidden backing field
 * whose initializer is the value a new object starts with. Each setter returns early on an equal
 * value; otherwise it stores the value and calls the inherited OnPropertyChanged with the matching
 * name from the nested ci class.
 */
using System;
using System.Diagnostics;
using DORVOLIO;
using DORVOLIO.Models;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;

namespace DalroBex {
    // 供应商分类表
    
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "proveedorclase", DisableSyncStructure = true)]
	public class Proveedorclase : DORVOLIO.Models.Dto.DataTableBase {
		/// <summary>
		/// Holds one string constant per mapped property, 28 in all, each equal to its property's
		/// own name, so setters pass names without retyping literals. The compiler does not link a
		/// constant to its property, so renaming a property means changing its constant by hand.
		/// The constants run alphabetically, while the properties put ClaseID first.
		/// </summary>
		public class ci
		{
			public const string AgenteID = "AgenteID";
			public const string AutoEmailDocumento = "AutoEmailDocumento";
			public const string Bloqueado = "Bloqueado";
			public const string ChinoProhibido = "ChinoProhibido";
			public const string ClaseID = "ClaseID";
			public const string Descuento = "Descuento";
			public const string EnvioGasto = "EnvioGasto";
			public const string Extrajero = "Extrajero";
			public const string FacturaDescuento = "FacturaDescuento";
			public const string FacturaPorcentaje = "FacturaPorcentaje";
			public const string Idioma = "Idioma";
			public const string IdiomaSerie = "IdiomaSerie";
			public const string ImprimirArticuloOrden = "ImprimirArticuloOrden";
			public const string IVAClase = "IVAClase";
			public const string IVASerie = "IVASerie";
			public const string MaxSobregiro = "MaxSobregiro";
			public const string NecesitaFactura = "NecesitaFactura";
			public const string NombreCN = "NombreCN";
			public const string NombreES = "NombreES";
			public const string Observacion = "Observacion";
			public const string PadreGrupo = "PadreGrupo";
			public const string PadreID = "PadreID";
			public const string PrecioUsado = "PrecioUsado";
			public const string Privado = "Privado";
			public const string ReglaIVA = "ReglaIVA";
			public const string SerSocio = "SerSocio";
			public const string TransporteModoID = "TransporteModoID";
			public const string TransportistaID = "TransportistaID";
		}

		/// <summary>
		/// 分类ID
		/// </summary>
		[JsonProperty, Column(IsPrimary = true)]
		public ushort ClaseID { get => claseID; set { if(claseID == value) return; claseID = value; OnPropertyChanged(ci.ClaseID); } }
		/// <summary>
		/// Primary key, with no identity setting. A new object starts at 1 rather than 0, so an
		/// insert that never sets ClaseID sends 1. Setting 1 on a fresh object raises no change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ushort claseID = 1;

		/// <summary>
		/// 代理商ID
		/// </summary>
		[JsonProperty]
		public ushort AgenteID { get => agenteID; set { if(agenteID == value) return; agenteID = value; OnPropertyChanged(ci.AgenteID); } }
		/// <summary>
		/// There is no Column attribute, so FreeSql maps the ushort by its default rules; values
		/// run from 0 to 65535.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ushort agenteID = 0;

		/// <summary>
		/// 附住商品档案
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte AutoEmailDocumento { get => autoEmailDocumento; set { if(autoEmailDocumento == value) return; autoEmailDocumento = value; OnPropertyChanged(ci.AutoEmailDocumento); } }
		/// <summary>
		/// In MySQL-style syntax tinyint(1) is a signed one-byte column, which matches sbyte's -128
		/// to 127. The width 1 does not limit values to 0 and 1, and nothing here checks them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte autoEmailDocumento = 0;

		/// <summary>
		/// 封锁资料,透过助理确认
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado { get => bloqueado; set { if(bloqueado == value) return; bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }
		/// <summary>
		/// Uses the same sbyte and tinyint(1) pairing as AutoEmailDocumento and starts at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte bloqueado = 0;

		/// <summary>
		/// 启用中文字检测
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte ChinoProhibido { get => chinoProhibido; set { if(chinoProhibido == value) return; chinoProhibido = value; OnPropertyChanged(ci.ChinoProhibido); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte chinoProhibido = 0;

		/// <summary>
		/// Descuento por defecto, se aplicará usando esta clase - Tener en cuenta precio sin impuestos
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal Descuento { get => descuento; set { if(descuento == value) return; descuento = value; OnPropertyChanged(ci.Descuento); } }
		/// <summary>
		/// decimal(5,2) keeps three integer digits and two fraction digits, so 999.99 is the
		/// largest value the column holds. Decimal equality ignores scale: with 5.0M stored,
		/// setting 5.00M compares equal and fires no change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal descuento = 0.00M;

		/// <summary>
		/// Este gasto añadira a la factura
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto { get => envioGasto; set { if(envioGasto == value) return; envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }
		/// <summary>
		/// decimal(14,4) allows up to ten integer digits and four decimals.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal envioGasto = 0.0000M;

		/// <summary>
		/// 自动添加至出口 -Este cliente se cosidera extrajero
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Extrajero { get => extrajero; set { if(extrajero == value) return; extrajero = value; OnPropertyChanged(ci.Extrajero); } }
		/// <summary>
		/// An sbyte over tinyint(1), like Bloqueado, starting at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte extrajero = 0;

		/// <summary>
		/// Descuento máximo aplicado en la compañía
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal FacturaDescuento { get => facturaDescuento; set { if(facturaDescuento == value) return; facturaDescuento = value; OnPropertyChanged(ci.FacturaDescuento); } }
		/// <summary>
		/// Has the same decimal(5,2) limits as Descuento.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal facturaDescuento = 0.00M;

		/// <summary>
		/// El porcentaje que cargará la factura. Ejemplo: 5% - 5.00 * 100 = 500 , 17.34% => 17.34 * 100 = 1734
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal FacturaPorcentaje { get => facturaPorcentaje; set { if(facturaPorcentaje == value) return; facturaPorcentaje = value; OnPropertyChanged(ci.FacturaPorcentaje); } }
		/// <summary>
		/// The setter stores the passed value as is, and this class does no multiplication. Under
		/// decimal(5,2) the column holds up to 999.99 with two decimals.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal facturaPorcentaje = 0.00M;

		/// <summary>
		/// 默认报表语言
		/// </summary>
		[JsonProperty]
		public sbyte Idioma { get => idioma; set { if(idioma == value) return; idioma = value; OnPropertyChanged(ci.Idioma); } }
		/// <summary>
		/// There is no Column attribute, so FreeSql maps the sbyte by its default rules.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte idioma = 0;

		/// <summary>
		/// Uses the same plain sbyte mapping as Idioma, with no DbType, and starts at 0.
		/// </summary>
		[JsonProperty]
		public sbyte IdiomaSerie { get => idiomaSerie; set { if(idiomaSerie == value) return; idiomaSerie = value; OnPropertyChanged(ci.IdiomaSerie); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte idiomaSerie = 0;

		/// <summary>
		/// 出货单项目的优先顺序, 按配置档判定
		/// </summary>
		[JsonProperty]
		public ushort ImprimirArticuloOrden { get => imprimirArticuloOrden; set { if(imprimirArticuloOrden == value) return; imprimirArticuloOrden = value; OnPropertyChanged(ci.ImprimirArticuloOrden); } }
		/// <summary>
		/// A ushort, so values run from 0 to 65535.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ushort imprimirArticuloOrden = 0;

		/// <summary>
		/// IVAClase:0 = Clase7 = 21%; 1 = Clase7 = 21% / Clase6 = 10% / Clase3 = 5%; 2 = Clase7 = 21% / Clase3 = 5%; 3 = Clase7 = 21% / Clase6 = 10%; 4 = Clase6 = 10% / Clase3 = 5%; 5 = Clase6 = 10% / IVA_Clase5 = 4%; 6 = Clase 3 = 5%; 7 Clase 4 = 8% / 4% / 1%; 8 = Clase5 = 4%; 101 = IVAClase7 = 16%; 102 = IVAClase9 = 10%; 103 = IVAClase9 = 10% / 5%; 104 IVAClase9 = 10% / IVAClase5 = 4%; 105 = IVAClase5 = 4%; 106 IVAClase 5 =4% / IVAClase4 = 1%; 107 = IVAClase9=10% / IVAClase5=4% / IVAClase4 = 1.5% / 1% 108 = IVAClase3=5% / IVAClase5=4% / IVAClase4=1.5% / 1%;201 = IVAClase9 = 10%; 202 = IVAClase9 = 10% / 5%; 203 = IVAClase9=10% / IVAClase10 = 5% 204 = IVAClase 9 = 10% / IVAClase 5 = 4%; 205..208 = no usado; 209 IVAClase10 = 5%; 210 IVAClase10 = 5% / IVAClase5 = 4%; 211 IVAClase5 = 4% / IVAClase2 = 1%; 212 = IVAClase9 = 10% / IVAClase5 = 4% / IVAClase2 = 1.5% / 1%; 213 = no usado; 214 = IVAClase10 = 5% / IVAClase5 = 4% / IVAClase2 = 1.5% / 1%
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte IVAClase { get => ivaClase; set { if(ivaClase == value) return; ivaClase = value; OnPropertyChanged(ci.IVAClase); } }
		/// <summary>
		/// A byte over an unsigned tinyint column covers 0 to 255, which fits every code listed
		/// above up to 214. The setter accepts any byte, listed or not.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] byte ivaClase = 0;

		/// <summary>
		/// Clase Iva / Serie -1 = Tomar de la compañia;  -99 = usar el Impuesto del Producto
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2)")]
		public sbyte IVASerie { get => ivaSerie; set { if(ivaSerie == value) return; ivaSerie = value; OnPropertyChanged(ci.IVASerie); } }
		/// <summary>
		/// Starts at -1, so a new object takes the -1 case listed above until it is set. sbyte
		/// reaches down to -128, so -99 fits.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte ivaSerie = -1;

		/// <summary>
		/// 最大的拖欠: -1 = 信用立即接近
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(18,4)")]
		public decimal MaxSobregiro { get => maxSobregiro; set { if(maxSobregiro == value) return; maxSobregiro = value; OnPropertyChanged(ci.MaxSobregiro); } }
		/// <summary>
		/// decimal(18,4) holds up to fourteen integer digits. Negative values such as -1 pass the
		/// setter, since it has no range check.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal maxSobregiro = 0.0000M;

		/// <summary>
		/// 需要纸本发票:1 抄本 0:电子档
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte NecesitaFactura { get => necesitaFactura; set { if(necesitaFactura == value) return; necesitaFactura = value; OnPropertyChanged(ci.NecesitaFactura); } }
		/// <summary>
		/// An sbyte over tinyint(1), starting at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte necesitaFactura = 0;

		/// <summary>
		/// 名字 繁体
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string NombreCN { get => nombreCN; set { if(string.Equals(nombreCN, value, StringComparison.Ordinal)) return; nombreCN = value; OnPropertyChanged(ci.NombreCN); } }
		/// <summary>
		/// Starts as an empty string because the column is NOT NULL. StringLength 60 sets the
		/// column width, and the setter does not trim. Ordinal comparison makes case matter:
		/// changing "abc" to "ABC" raises a change, and so does setting null over "", since the two
		/// are not equal.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] string nombreCN = "";

		/// <summary>
		/// 名字 西班牙文
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string NombreES { get => nombreES; set { if(string.Equals(nombreES, value, StringComparison.Ordinal)) return; nombreES = value; OnPropertyChanged(ci.NombreES); } }
		/// <summary>
		/// Follows the same rules as NombreCN: an empty default for the NOT NULL column, ordinal
		/// comparison and a 60-character width.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] string nombreES = "";

		/// <summary>
		/// 观察
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion { get => observacion; set { if(string.Equals(observacion, value, StringComparison.Ordinal)) return; observacion = value; OnPropertyChanged(ci.Observacion); } }
		/// <summary>
		/// Unlike the name columns, this column allows NULL and the field starts null. Setting null
		/// again returns early, because string.Equals treats two nulls as equal.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] string observacion = null;

		/// <summary>
		/// 是有包含在内的 padre  报表
		/// </summary>
		[JsonProperty, Column(StringLength = 1024, IsNullable = false)]
		public string PadreGrupo { get => padreGrupo; set { if(string.Equals(padreGrupo, value, StringComparison.Ordinal)) return; padreGrupo = value; OnPropertyChanged(ci.PadreGrupo); } }
		/// <summary>
		/// Starts as the string "0" rather than an empty string, which meets the NOT NULL column.
		/// It holds up to 1024 characters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] string padreGrupo = "0";

		/// <summary>
		/// 那个分类的是父母最高的等级
		/// </summary>
		[JsonProperty]
		public ushort PadreID { get => padreID; set { if(padreID == value) return; padreID = value; OnPropertyChanged(ci.PadreID); } }
		/// <summary>
		/// A ushort that starts at 0 for a new object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ushort padreID = 0;

		/// <summary>
		/// 产品定价依据:0;  1 标准价格 '
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado { get => precioUsado; set { if(precioUsado == value) return; precioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }
		/// <summary>
		/// A byte over an unsigned tinyint column, 0 to 255, starting at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] byte precioUsado = 0;

		/// <summary>
		/// 此列分只能由拥有这个特权的员工编辑
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Privado { get => privado; set { if(privado == value) return; privado = value; OnPropertyChanged(ci.Privado); } }
		/// <summary>
		/// An sbyte over tinyint(1), starting at 0. This class holds only the value and checks no
		/// permission itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte privado = 0;

		/// <summary>
		/// 预设IVA应用-规则
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA { get => reglaIVA; set { if(reglaIVA == value) return; reglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }
		/// <summary>
		/// Uses the same byte and unsigned tinyint mapping as PrecioUsado and starts at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] byte reglaIVA = 0;

		/// <summary>
		/// 在码参考另有出处 '1
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte SerSocio { get => serSocio; set { if(serSocio == value) return; serSocio = value; OnPropertyChanged(ci.SerSocio); } }
		/// <summary>
		/// An sbyte over tinyint(1), starting at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte serSocio = 0;

		/// <summary>
		/// There is no Column attribute, so the ushort maps by FreeSql defaults, with a range of 0
		/// to 65535.
		/// </summary>
		[JsonProperty]
		public ushort TransporteModoID { get => transporteModoID; set { if(transporteModoID == value) return; transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ushort transporteModoID = 0;

		/// <summary>
		/// Uses the same plain ushort mapping as TransporteModoID and starts at 0.
		/// </summary>
		[JsonProperty]
		public ushort TransportistaID { get => transportistaID; set { if(transportistaID == value) return; transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ushort transportistaID = 0;
	}
}
