/*
 * Maps one stock adjustment document header onto the stockajuste table through FreeSql attributes
 * and exposes it to Newtonsoft.Json. Because of opt-in mode, only members marked JsonProperty are
 * serialized. Each public property wraps a private field that holds its default. Its setter writes
 * the field and calls the inherited OnPropertyChanged with the matching name from the nested ci
 * class, but only when the new value differs from the stored one. DisableSyncStructure keeps
 * FreeSql from creating or altering the table from this class, so the column attributes describe
 * an existing schema.
 */
using System;
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex {
	/// <summary>
	/// 库存调整 表
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "stockajuste",DisableSyncStructure=true)]
	public class Stockajuste: DORVOLIO.Models.Dto.DataTableBase{
		/// <summary>
		/// Holds each property name as a string constant, so setters pass a compile-time name to
		/// OnPropertyChanged instead of a literal. Renaming a property without its constant would
		/// announce a name that matches no property.
		/// </summary>
		public class ci
		{
			public const string AlmacenID = "AlmacenID";
			public const string Bloqueado = "Bloqueado";
			public const string CajaTotal = "CajaTotal";
			public const string CantidadTotal = "CantidadTotal";
			public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
			public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
			public const string DocumentoNo = "DocumentoNo";
			public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
			public const string DocumentoNoOriginal = "DocumentoNoOriginal";
			public const string EnvioGasto = "EnvioGasto";
			public const string Fecha = "Fecha";
			public const string FechaEntrada = "FechaEntrada";
			public const string FechaOriginal = "FechaOriginal";
			public const string LineaTotal = "LineaTotal";
			public const string Modificando = "Modificando";
			public const string Observacion = "Observacion";
			public const string OperadorID = "OperadorID";
			public const string OrdenadorNombre = "OrdenadorNombre";
			public const string PaqueteTotal = "PaqueteTotal";
			public const string PrecioUsado = "PrecioUsado";
			public const string SubTiendaID = "SubTiendaID";
			public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
			public const string TiempoUltimoEditar = "TiempoUltimoEditar";
			public const string Total = "Total";
			public const string TransporteModoID = "TransporteModoID";
			public const string TransportistaID = "TransportistaID";
			public const string VerificadorID = "VerificadorID";
			public const string VolumenPesoTotal = "VolumenPesoTotal";
		}
		/// <summary>
		/// 单据编号
		/// </summary>
		[JsonProperty]
		[Column(IsPrimary = true,DbType="bigint(18) unsigned")]
		public ulong DocumentoNo {
			get { return documentoNo; }
			set {
				// The equality check means that assigning the value already held, such as setting
				// 5 while the field holds 5, leaves everything as is and raises no notification.
				// The same guard appears in every setter below.
				if (documentoNo != value) {
					documentoNo = value;
					OnPropertyChanged(ci.DocumentoNo);
				}
			}
		}
	
		/// <summary>
		/// Starts at 0 until a number is assigned. As the primary key it maps to an unsigned
		/// bigint, matching ulong's non-negative range.
		/// </summary>
		private ulong documentoNo = 0;
		
		/// <summary>
		/// 使用仓库
		/// </summary>
		[JsonProperty]
		public ushort AlmacenID {
			get { return almacenID; }
			set {
				if (almacenID != value) {
					almacenID = value;
					OnPropertyChanged(ci.AlmacenID);
				}
			}
		}
	
		/// <summary>
		/// Defaults to 1 rather than 0, so a new record carries 1 unless the caller sets another
		/// value. Without a Column attribute, FreeSql maps it from its ushort type.
		/// </summary>
		private ushort almacenID = 1;
		
		/// <summary>
		/// 锁定：1是0否
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado {
			get { return bloqueado; }
			set {
				if (bloqueado != value) {
					bloqueado = value;
					OnPropertyChanged(ci.Bloqueado);
				}
			}
		}
	
		/// <summary>
		/// A signed byte is used to match the signed tinyint(1) column.
		/// </summary>
		private sbyte bloqueado = 0;
		
		/// <summary>
		/// 箱数合計
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal {
			get { return cajaTotal; }
			set {
				// Decimal equality ignores trailing zeros, so setting 2.50M while the field holds
				// 2.5M counts as unchanged and keeps the old scale. The decimal(12,4) column
				// allows eight integer digits and four decimals, for example 12345678.1234.
				if (cajaTotal != value) {
					cajaTotal = value;
					OnPropertyChanged(ci.CajaTotal);
				}
			}
		}
	
		private decimal cajaTotal = 0.0000M;
		
		/// <summary>
		/// 数量合计
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal {
			get { return cantidadTotal; }
			set {
				if (cantidadTotal != value) {
					cantidadTotal = value;
					OnPropertyChanged(ci.CantidadTotal);
				}
			}
		}
	
		private decimal cantidadTotal = 0.0000M;
		
		/// <summary>
		/// 添付単据記号
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo {
			get { return documentoAdjuntoSimbolo; }
			set {
				// String != compares contents, so an equal string built elsewhere raises no
				// notification. The 60-character limit and the non-null rule live in the column
				// attribute, not in this setter.
				if (documentoAdjuntoSimbolo != value) {
					documentoAdjuntoSimbolo = value;
					OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
				}
			}
		}
	
		/// <summary>
		/// Starts as an empty string so that an untouched record satisfies the non-null column.
		/// </summary>
		private string documentoAdjuntoSimbolo = "";
		
		/// <summary>
		/// 交换单号
		/// 在网络中分店代码交换数据时，此字段会记录APP端生成的单号
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo {
			get { return documentoIntercambioNo; }
			set {
				if (documentoIntercambioNo != value) {
					documentoIntercambioNo = value;
					OnPropertyChanged(ci.DocumentoIntercambioNo);
				}
			}
		}
	
		/// <summary>
		/// Unlike the unsigned document numbers around it, this is a signed long mapped to a signed
		/// bigint(18), so it can hold negative values.
		/// </summary>
		private long documentoIntercambioNo = 0L;
		
		/// <summary>
		/// 在服务器端的单号
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor {
			get { return documentoNoEnServidor; }
			set {
				if (documentoNoEnServidor != value) {
					documentoNoEnServidor = value;
					OnPropertyChanged(ci.DocumentoNoEnServidor);
				}
			}
		}
	
		private ulong documentoNoEnServidor = 0;
		
		/// <summary>
		/// 原始单据编号
		/// 当从本店传票给分店后，分店有编辑了传票进行了重新保存，此时原始传票会被删除，此栏位用来记录当前传票最开始时的传票单号
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal {
			get { return documentoNoOriginal; }
			set {
				if (documentoNoOriginal != value) {
					documentoNoOriginal = value;
					OnPropertyChanged(ci.DocumentoNoOriginal);
				}
			}
		}
	
		private ulong documentoNoOriginal = 0;
		
		/// <summary>
		/// 邮费
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto {
			get { return envioGasto; }
			set {
				// With decimal(14,4), this amount and Total allow ten integer digits, two more
				// than the decimal(12,4) quantity totals.
				if (envioGasto != value) {
					envioGasto = value;
					OnPropertyChanged(ci.EnvioGasto);
				}
			}
		}
	
		private decimal envioGasto = 0.0000M;
		
		/// <summary>
		/// 日期
		/// </summary>
		[JsonProperty]
		[Column(DbType = "date")]
		public DateTime? Fecha {
			get { return fecha; }
			set {
				// The lifted comparison treats two nulls as equal and a null against a value as
				// different. Clearing an already empty date therefore raises nothing, while
				// clearing a set date does.
				if (fecha != value) {
					fecha = value;
					OnPropertyChanged(ci.Fecha);
				}
			}
		}
	
		/// <summary>
		/// The date column keeps only the day, so any time part set here does not survive a round
		/// trip through the table.
		/// </summary>
		private DateTime? fecha;
		
		/// <summary>
		/// 记成日期
		/// </summary>
		[JsonProperty]
		[Column(DbType = "datetime",InsertValueSql="current_timestamp()")]
		public DateTime FechaEntrada {
			get { return fechaEntrada; }
			set {
				if (fechaEntrada != value) {
					fechaEntrada = value;
					OnPropertyChanged(ci.FechaEntrada);
				}
			}
		}
	
		/// <summary>
		/// A new object holds default(DateTime) here. The InsertValueSql setting makes FreeSql
		/// write current_timestamp() on insert, so the stored time comes from the database clock.
		/// </summary>
		private DateTime fechaEntrada;
		
		/// <summary>
		/// 原始日期
		/// </summary>
		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? FechaOriginal {
			get { return fechaOriginal; }
			set {
				if (fechaOriginal != value) {
					fechaOriginal = value;
					OnPropertyChanged(ci.FechaOriginal);
				}
			}
		}
	
		private DateTime? fechaOriginal;
		
		/// <summary>
		/// 总行数
		/// </summary>
		[JsonProperty]
		public uint LineaTotal {
			get { return lineaTotal; }
			set {
				if (lineaTotal != value) {
					lineaTotal = value;
					OnPropertyChanged(ci.LineaTotal);
				}
			}
		}
	
		/// <summary>
		/// Has no Column attribute, so FreeSql picks the column type from uint.
		/// </summary>
		private uint lineaTotal = 0;
		
		/// <summary>
		/// 正在输入
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Modificando {
			get { return modificando; }
			set {
				if (modificando != value) {
					modificando = value;
					OnPropertyChanged(ci.Modificando);
				}
			}
		}
	
		private sbyte modificando = 0;
		
		/// <summary>
		/// 摘要
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion {
			get { return observacion; }
			set {
				if (observacion != value) {
					observacion = value;
					OnPropertyChanged(ci.Observacion);
				}
			}
		}
	
		/// <summary>
		/// Unlike the other strings, this starts as null, which matches its column because that
		/// column is not marked non-nullable. The column holds up to 2048 characters.
		/// </summary>
		private string observacion = null;
		
		/// <summary>
		/// 操作者
		/// </summary>
		[JsonProperty]
		public ushort OperadorID {
			get { return operadorID; }
			set {
				if (operadorID != value) {
					operadorID = value;
					OnPropertyChanged(ci.OperadorID);
				}
			}
		}
	
		private ushort operadorID = 0;
		
		/// <summary>
		/// 担当者
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre {
			get { return ordenadorNombre; }
			set {
				if (ordenadorNombre != value) {
					ordenadorNombre = value;
					OnPropertyChanged(ci.OrdenadorNombre);
				}
			}
		}
	
		/// <summary>
		/// Empty by default for the same reason as the attachment symbol: its 16-character column
		/// is non-nullable.
		/// </summary>
		private string ordenadorNombre = "";
		
		/// <summary>
		/// 個数合計
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal {
			get { return paqueteTotal; }
			set {
				if (paqueteTotal != value) {
					paqueteTotal = value;
					OnPropertyChanged(ci.PaqueteTotal);
				}
			}
		}
	
		private decimal paqueteTotal = 0.0000M;
		
		/// <summary>
		/// 使用価格
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado {
			get { return precioUsado; }
			set {
				if (precioUsado != value) {
					precioUsado = value;
					OnPropertyChanged(ci.PrecioUsado);
				}
			}
		}
	
		/// <summary>
		/// Defaults to 1, like AlmacenID. The byte type matches the unsigned tinyint(2) column, so
		/// values run from 0 to 255.
		/// </summary>
		private byte precioUsado = 1;
		
		/// <summary>
		/// 分店铺单号
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID {
			get { return subTiendaID; }
			set {
				if (subTiendaID != value) {
					subTiendaID = value;
					OnPropertyChanged(ci.SubTiendaID);
				}
			}
		}
	
		private string subTiendaID = "";
		
		/// <summary>
		/// 上次计上日时间
		/// </summary>
		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar {
			get { return tiempoUltimoActualizar; }
			set {
				if (tiempoUltimoActualizar != value) {
					tiempoUltimoActualizar = value;
					OnPropertyChanged(ci.TiempoUltimoActualizar);
				}
			}
		}
	
		/// <summary>
		/// Null means no time is recorded. Unlike FechaEntrada it has no insert default, so it
		/// stays null unless a caller sets it.
		/// </summary>
		private DateTime? tiempoUltimoActualizar;
		
		/// <summary>
		/// 上次编辑时间
		/// </summary>
		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar {
			get { return tiempoUltimoEditar; }
			set {
				if (tiempoUltimoEditar != value) {
					tiempoUltimoEditar = value;
					OnPropertyChanged(ci.TiempoUltimoEditar);
				}
			}
		}
	
		private DateTime? tiempoUltimoEditar;
		
		/// <summary>
		/// 合计
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal Total {
			get { return total; }
			set {
				if (total != value) {
					total = value;
					OnPropertyChanged(ci.Total);
				}
			}
		}
	
		private decimal total = 0.0000M;
		
		/// <summary>
		/// 运输方式
		/// </summary>
		[JsonProperty]
		public ushort TransporteModoID {
			get { return transporteModoID; }
			set {
				if (transporteModoID != value) {
					transporteModoID = value;
					OnPropertyChanged(ci.TransporteModoID);
				}
			}
		}
	
		/// <summary>
		/// This ID and the two that follow default to 0. Without Column attributes, they take
		/// FreeSql's default mapping for ushort.
		/// </summary>
		private ushort transporteModoID = 0;
		
		/// <summary>
		/// 配送公司
		/// </summary>
		[JsonProperty]
		public ushort TransportistaID {
			get { return transportistaID; }
			set {
				if (transportistaID != value) {
					transportistaID = value;
					OnPropertyChanged(ci.TransportistaID);
				}
			}
		}
	
		private ushort transportistaID = 0;
		
		/// <summary>
		/// 确认者
		/// </summary>
		[JsonProperty]
		public ushort VerificadorID {
			get { return verificadorID; }
			set {
				if (verificadorID != value) {
					verificadorID = value;
					OnPropertyChanged(ci.VerificadorID);
				}
			}
		}
	
		private ushort verificadorID = 0;
		
		/// <summary>
		/// 重量
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal {
			get { return volumenPesoTotal; }
			set {
				if (volumenPesoTotal != value) {
					volumenPesoTotal = value;
					OnPropertyChanged(ci.VolumenPesoTotal);
				}
			}
		}
	
		/// <summary>
		/// A value with more than four decimals, such as 1.23456M, is kept in full in this field,
		/// but the decimal(12,4) column holds only four.
		/// </summary>
		private decimal volumenPesoTotal = 0.0000M;
	}
}
