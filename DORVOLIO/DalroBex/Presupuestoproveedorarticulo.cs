/*
 * Maps rows of the presupuestoproveedorarticulo table for FreeSql and for Newtonsoft.Json. Each
 * public property wraps a private backing field. Its setter returns without doing anything when
 * the new value equals the stored one; otherwise it stores the value and calls the inherited
 * OnPropertyChanged with the matching name from the nested ci class. The opt-in JSON setting means
 * only properties marked JsonProperty are serialized, so the backing fields never appear in JSON.
 * DisableSyncStructure keeps FreeSql from creating or altering the table from this class.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex {

	/// <summary>
	/// 产品列表
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = @"presupuestoproveedorarticulo", DisableSyncStructure = true)]
	public class Presupuestoproveedorarticulo : DataTableBase {
		/// <summary>
		/// Holds one string constant per mapped property, each equal to that property's own name,
		/// so every setter passes a fixed name to OnPropertyChanged. Nothing ties a constant to its
		/// property, so renaming a property means changing its constant by hand.
		/// </summary>
		public class ci
		{
			public const string ArticuloID = "ArticuloID";
			public const string Cantidad = "Cantidad";
			public const string CodigoBarra = "CodigoBarra";
			public const string CodigoBarraBalanza = "CodigoBarraBalanza";
			public const string Comentario = "Comentario";
			public const string Descuento = "Descuento";
			public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
			public const string DocumentoNo = "DocumentoNo";
			public const string IVA = "IVA";
			public const string NecesitaSerialNo = "NecesitaSerialNo";
			public const string NombreCN = "NombreCN";
			public const string NombreES = "NombreES";
			public const string OrdenNo = "OrdenNo";
			public const string Precio = "Precio";
			public const string PrecioCoste = "PrecioCoste";
			public const string PropCount = "PropCount";
			public const string PropID1 = "PropID1";
			public const string PropID2 = "PropID2";
			public const string Propiedad = "Propiedad";
			public const string REQ = "REQ";
			public const string SerialNo = "SerialNo";
			public const string Temporal = "Temporal";
		}


		#region 表字段名
		/// <summary>
		/// 产品ID
		/// </summary>
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string ArticuloID {
			get => __ArticuloID;
			set {
				// The ordinal comparison is case-sensitive: changing "ab" to "AB" stores and
				// notifies, while assigning the same text again does nothing. Two nulls also count
				// as equal, so setting null on a null field is skipped.
				if (string.Equals(__ArticuloID, value, StringComparison.Ordinal)) return;
				__ArticuloID = value;
				OnPropertyChanged(ci.ArticuloID);
			}
		}

		/// <summary>
		/// 采购数量
		/// </summary>
		[JsonProperty, Column(DbType = @"decimal(12,4)")]
		public decimal Cantidad {
			get => __Cantidad;
			set {
				// Decimal equality ignores scale, so assigning 2.50m when 2.5m is stored returns
				// here and keeps the old value with its old scale. The decimal(12,4) column holds
				// four fraction digits, up to 99999999.9999.
				if (__Cantidad == value) return;
				__Cantidad = value;
				OnPropertyChanged(ci.Cantidad);
			}
		}

		/// <summary>
		/// 条码
		/// </summary>
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string CodigoBarra {
			get => __CodigoBarra;
			set {
				if (string.Equals(__CodigoBarra, value, StringComparison.Ordinal)) return;
				__CodigoBarra = value;
				OnPropertyChanged(ci.CodigoBarra);
			}
		}

		/// <summary>
		/// 条码是否给于衡器的使用
		/// </summary>
		[JsonProperty, Column(DbType = @"tinyint(1)")]
		public sbyte CodigoBarraBalanza {
			// The flag is an sbyte mapped to tinyint(1), so callers work with 0 or 1 rather than
			// bool. The setter itself accepts any value from -128 to 127.
			get => __CodigoBarraBalanza;
			set {
				if (__CodigoBarraBalanza == value) return;
				__CodigoBarraBalanza = value;
				OnPropertyChanged(ci.CodigoBarraBalanza);
			}
		}

		/// <summary>
		/// 注释
		/// </summary>
		[JsonProperty, Column(StringLength = 1024)]
		public string Comentario {
			// Unlike the other string columns, this column is nullable and its backing field
			// starts as null. Readers must handle null here, where the other strings start as an
			// empty string.
			get => __Comentario;
			set {
				if (string.Equals(__Comentario, value, StringComparison.Ordinal)) return;
				__Comentario = value;
				OnPropertyChanged(ci.Comentario);
			}
		}

		/// <summary>
		/// 折扣
		/// </summary>
		[JsonProperty, Column(DbType = @"decimal(5,2)")]
		public decimal Descuento {
			// Descuento, IVA and REQ share decimal(5,2), which fits values up to 999.99 with two
			// fraction digits. The setter does not check that range.
			get => __Descuento;
			set {
				if (__Descuento == value) return;
				__Descuento = value;
				OnPropertyChanged(ci.Descuento);
			}
		}

		/// <summary>
		/// 是否禁止更改折扣
		/// </summary>
		[JsonProperty, Column(DbType = @"tinyint(1)")]
		public sbyte DescuentoCambioProhibido {
			get => __DescuentoCambioProhibido;
			set {
				if (__DescuentoCambioProhibido == value) return;
				__DescuentoCambioProhibido = value;
				OnPropertyChanged(ci.DescuentoCambioProhibido);
			}
		}

		/// <summary>
		/// 单据编号
		/// </summary>
		[JsonProperty, Column(DbType = @"bigint(18) unsigned")]
		public ulong DocumentoNo {
			// The ulong type pairs with the unsigned bigint column, so the value can never be
			// negative. It stays 0 until a caller assigns a number.
			get => __DocumentoNo;
			set {
				if (__DocumentoNo == value) return;
				__DocumentoNo = value;
				OnPropertyChanged(ci.DocumentoNo);
			}
		}

		/// <summary>
		/// VAT
		/// </summary>
		[JsonProperty, Column(DbType = @"decimal(5,2)")]
		public decimal IVA {
			get => __IVA;
			set {
				if (__IVA == value) return;
				__IVA = value;
				OnPropertyChanged(ci.IVA);
			}
		}

		/// <summary>
		/// 是否需要输入序列号
		/// </summary>
		[JsonProperty, Column(DbType = @"tinyint(1)")]
		public sbyte NecesitaSerialNo {
			get => __NecesitaSerialNo;
			set {
				if (__NecesitaSerialNo == value) return;
				__NecesitaSerialNo = value;
				OnPropertyChanged(ci.NecesitaSerialNo);
			}
		}

		/// <summary>
		/// 商品名称（简体中文）
		/// </summary>
		[JsonProperty, Column(StringLength = 80, IsNullable = false)]
		public string NombreCN {
			get => __NombreCN;
			set {
				if (string.Equals(__NombreCN, value, StringComparison.Ordinal)) return;
				__NombreCN = value;
				OnPropertyChanged(ci.NombreCN);
			}
		}

		/// <summary>
		/// 商品名称（西班牙语）
		/// </summary>
		[JsonProperty, Column(IsNullable = false)]
		public string NombreES {
			// This column is required but has no StringLength, so its length follows FreeSql's
			// default string mapping rather than a fixed limit like the other names.
			get => __NombreES;
			set {
				if (string.Equals(__NombreES, value, StringComparison.Ordinal)) return;
				__NombreES = value;
				OnPropertyChanged(ci.NombreES);
			}
		}

		/// <summary>
		/// 当前商品的排序编号
		/// </summary>
		[JsonProperty]
		public uint OrdenNo {
			// OrdenNo has no Column attribute, so FreeSql maps it by default convention from the
			// uint type. It is still serialized because it carries JsonProperty.
			get => __OrdenNo;
			set {
				if (__OrdenNo == value) return;
				__OrdenNo = value;
				OnPropertyChanged(ci.OrdenNo);
			}
		}

		/// <summary>
		/// 供应商价格
		/// </summary>
		[JsonProperty, Column(DbType = @"decimal(12,4)")]
		public decimal Precio {
			get => __Precio;
			set {
				if (__Precio == value) return;
				__Precio = value;
				OnPropertyChanged(ci.Precio);
			}
		}

		/// <summary>
		/// 采购价格
		/// </summary>
		[JsonProperty, Column(DbType = @"decimal(12,4)")]
		public decimal PrecioCoste {
			get => __PrecioCoste;
			set {
				if (__PrecioCoste == value) return;
				__PrecioCoste = value;
				OnPropertyChanged(ci.PrecioCoste);
			}
		}

		/// <summary>
		/// 有效属性的数量
		/// </summary>
		[JsonProperty]
		public ushort PropCount {
			// Like OrdenNo, PropCount has no Column attribute. As a ushort it ranges from 0 to
			// 65535, and nothing here checks it against how many of PropID1 and PropID2 are
			// filled.
			get => __PropCount;
			set {
				if (__PropCount == value) return;
				__PropCount = value;
				OnPropertyChanged(ci.PropCount);
			}
		}

		/// <summary>
		/// 属性ID（1）
		/// </summary>
		[JsonProperty, Column(StringLength = 4, IsNullable = false)]
		public string PropID1 {
			// PropID1 and PropID2 are limited to 4 characters, the same length as
			// Propdeta.PropDetaID. They default to an empty string because the column is not
			// nullable.
			get => __PropID1;
			set {
				if (string.Equals(__PropID1, value, StringComparison.Ordinal)) return;
				__PropID1 = value;
				OnPropertyChanged(ci.PropID1);
			}
		}

		/// <summary>
		/// 属性ID（2）
		/// </summary>
		[JsonProperty, Column(StringLength = 4, IsNullable = false)]
		public string PropID2 {
			get => __PropID2;
			set {
				if (string.Equals(__PropID2, value, StringComparison.Ordinal)) return;
				__PropID2 = value;
				OnPropertyChanged(ci.PropID2);
			}
		}

		/// <summary>
		/// 属性ID和值列
		/// </summary>
		[JsonProperty, Column(StringLength = 160, IsNullable = false)]
		public string Propiedad {
			get => __Propiedad;
			set {
				if (string.Equals(__Propiedad, value, StringComparison.Ordinal)) return;
				__Propiedad = value;
				OnPropertyChanged(ci.Propiedad);
			}
		}

		/// <summary>
		/// 附加税率
		/// </summary>
		[JsonProperty, Column(DbType = @"decimal(5,2)")]
		public decimal REQ {
			get => __REQ;
			set {
				if (__REQ == value) return;
				__REQ = value;
				OnPropertyChanged(ci.REQ);
			}
		}

		/// <summary>
		/// 序列号，可有多个英文逗号分隔。
		/// </summary>
		[JsonProperty, Column(StringLength = 4096, IsNullable = false)]
		public string SerialNo {
			get => __SerialNo;
			set {
				if (string.Equals(__SerialNo, value, StringComparison.Ordinal)) return;
				__SerialNo = value;
				OnPropertyChanged(ci.SerialNo);
			}
		}

		/// <summary>
		/// 是否为临时产品
		/// </summary>
		[JsonProperty, Column(DbType = @"tinyint(1)")]
		public sbyte Temporal {
			get => __Temporal;
			set {
				if (__Temporal == value) return;
				__Temporal = value;
				OnPropertyChanged(ci.Temporal);
			}
		}
		#endregion

		#region 字段
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
		/// so only the public properties show. The initializers in this region are the values a new
		/// instance starts with before any setter runs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __ArticuloID = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal __Cantidad = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __CodigoBarra = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte __CodigoBarraBalanza = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __Comentario = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal __Descuento = 0.00m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte __DescuentoCambioProhibido = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong __DocumentoNo = 0ul;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal __IVA = 0.00m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte __NecesitaSerialNo = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __NombreCN = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __NombreES = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint __OrdenNo = 0u;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal __Precio = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal __PrecioCoste = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort __PropCount = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __PropID1 = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __PropID2 = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __Propiedad = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal __REQ = 0.00m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __SerialNo = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte __Temporal = 0;
		#endregion

	}
}
