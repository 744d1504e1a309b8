/*
 * Maps one row of the facturaproveedor table to an object that FreeSql can read and write and that
 * Newtonsoft.Json can serialize. Every property wraps a private field. Its setter returns early
 * when the new value equals the stored one; otherwise it stores the value and then calls the base
 * class's OnPropertyChanged with the property's name, so listeners hear only about real changes.
 * Column attributes fix SQL types, lengths and nullability, and field initializers give new
 * instances their starting values. No property depends on another, and properties can be set in
 * any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Diagnostics;

namespace DalroBex
{
	/// <summary>
	/// OptIn means Json.NET reads and writes only members marked JsonProperty, so a new property
	/// without that attribute stays out of the JSON even when it is mapped to a column.
	/// DisableSyncStructure stops FreeSql from creating or altering the table from this class, so
	/// the database table must be changed by hand to match any new mapping.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "facturaproveedor", DisableSyncStructure = true)]
	public class Facturaproveedor : DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo
		{
			// This is the primary key, so FreeSql uses it to find the row on update and delete.
			// bigint unsigned maps to ulong, so the key can't be negative.
			get => documentoNo;
			set
			{
				// This equality guard limits notifications to real changes: assigning 42 when the
				// field already holds 42 returns here, and no event fires.
				if(documentoNo == value) return;
				documentoNo = value;
				// The field is written before the notification, so a handler that reads
				// DocumentoNo back sees the new value. nameof keeps the reported name in step if
				// the property is renamed.
				OnPropertyChanged(nameof(DocumentoNo));
			}
		}
		/// <summary>
		/// Hiding the backing field from debugger views leaves only the property visible, so each
		/// value shows once. The same attribute sits on every field below.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong documentoNo = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort AgenteID
		{
			// Without a Column attribute, FreeSql maps this ushort by its default rules, so the
			// column follows the CLR type's range of 0 to 65535 rather than a declared SQL type.
			get => agenteID;
			set
			{
				if(agenteID == value) return;
				agenteID = value;
				OnPropertyChanged(nameof(AgenteID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort agenteID = 0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort AlmacenID
		{
			get => almacenID;
			set
			{
				if(almacenID == value) return;
				almacenID = value;
				OnPropertyChanged(nameof(AlmacenID));
			}
		}
		/// <summary>
		/// The field starts at 1, not 0, so a new instance saved without setting AlmacenID is
		/// stored with 1. PrecioUsado is the only other property with a non-zero default.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort almacenID = (ushort)1;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Anulado
		{
			// tinyint(1) is held as sbyte rather than bool, so callers test against 0 and 1. The
			// setter accepts any value from -128 to 127 without clamping. Bloqueado, EmailMandado,
			// HayAdjunto, Imprimido and Modificando follow the same pattern.
			get => anulado;
			set
			{
				if(anulado == value) return;
				anulado = value;
				OnPropertyChanged(nameof(Anulado));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte anulado = (sbyte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get => bloqueado;
			set
			{
				if(bloqueado == value) return;
				bloqueado = value;
				OnPropertyChanged(nameof(Bloqueado));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte bloqueado = (sbyte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal
		{
			// decimal(12,4) leaves 8 digits before the point and 4 after, so 99999999.9999 is the
			// largest value that fits. The setter does no rounding or range check, so any limit
			// comes only from the column.
			get => cajaTotal;
			set
			{
				if(cajaTotal == value) return;
				cajaTotal = value;
				OnPropertyChanged(nameof(CajaTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal cajaTotal = 0.0000M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal
		{
			get => cantidadTotal;
			set
			{
				if(cantidadTotal == value) return;
				cantidadTotal = value;
				OnPropertyChanged(nameof(CantidadTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal cantidadTotal = 0.0000M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal Descuento
		{
			// Decimal equality ignores scale, so setting 5.0M when the field holds 5.00M counts as
			// no change and raises nothing. decimal(5,2) allows at most 999.99.
			get => descuento;
			set
			{
				if(descuento == value) return;
				descuento = value;
				OnPropertyChanged(nameof(Descuento));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuento = 0.00M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal Descuento2
		{
			get => descuento2;
			set
			{
				if(descuento2 == value) return;
				descuento2 = value;
				OnPropertyChanged(nameof(Descuento2));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuento2 = 0.00M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(10,4)")]
		public decimal DescuentoDirecto
		{
			// decimal(10,4) gives 6 integer digits and 4 decimals, a wider range than the
			// decimal(5,2) discount columns.
			get => descuentoDirecto;
			set
			{
				if(descuentoDirecto == value) return;
				descuentoDirecto = value;
				OnPropertyChanged(nameof(DescuentoDirecto));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuentoDirecto = 0.0000M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal DescuentoExtra
		{
			get => descuentoExtra;
			set
			{
				if(descuentoExtra == value) return;
				descuentoExtra = value;
				OnPropertyChanged(nameof(DescuentoExtra));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuentoExtra = 0.00M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(10,4)")]
		public decimal DescuentoTotal
		{
			get => descuentoTotal;
			set
			{
				if(descuentoTotal == value) return;
				descuentoTotal = value;
				OnPropertyChanged(nameof(DescuentoTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuentoTotal = 0.0000M;

		[JsonProperty]
		[Column(StringLength = 64, IsNullable = false)]
		public string DeviceUUID
		{
			// The 64-character limit and the NOT NULL rule exist only in the column mapping; the
			// setter stores whatever string it is given. The "" initializer means a new instance
			// has a value for the NOT NULL column even if DeviceUUID is never set. String ==
			// compares characters ordinally.
			get => deviceUUID;
			set
			{
				if(deviceUUID == value) return;
				deviceUUID = value;
				OnPropertyChanged(nameof(DeviceUUID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string deviceUUID = "";

		[JsonProperty]
		[Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo
		{
			get => documentoAdjuntoSimbolo;
			set
			{
				if(documentoAdjuntoSimbolo == value) return;
				documentoAdjuntoSimbolo = value;
				OnPropertyChanged(nameof(DocumentoAdjuntoSimbolo));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string documentoAdjuntoSimbolo = "";

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoDestinoNo
		{
			// This is bigint(18) unsigned held as a ulong that starts at 0, like the other
			// document numbers except DocumentoIntercambioNo.
			get => documentoDestinoNo;
			set
			{
				if(documentoDestinoNo == value) return;
				documentoDestinoNo = value;
				OnPropertyChanged(nameof(DocumentoDestinoNo));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong documentoDestinoNo = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 40, IsNullable = false)]
		public string DocumentoDestinoTipo
		{
			// The column is 40 characters and NOT NULL. The field starts empty, so a value is
			// present even when it is never assigned.
			get => documentoDestinoTipo;
			set
			{
				if(documentoDestinoTipo == value) return;
				documentoDestinoTipo = value;
				OnPropertyChanged(nameof(DocumentoDestinoTipo));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string documentoDestinoTipo = "";

		[JsonProperty]
		[Column(IsNullable = false)]
		public string DocumentoHash
		{
			// No StringLength is given, so FreeSql takes the column size from its default for
			// strings; only IsNullable = false is set.
			get => documentoHash;
			set
			{
				if(documentoHash == value) return;
				documentoHash = value;
				OnPropertyChanged(nameof(DocumentoHash));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string documentoHash = "";

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			// Unlike the other document numbers, this one is a signed long over bigint(18), so it
			// can hold negative values. Moving a value between it and the ulong fields needs an
			// explicit cast.
			get => documentoIntercambioNo;
			set
			{
				if(documentoIntercambioNo == value) return;
				documentoIntercambioNo = value;
				OnPropertyChanged(nameof(DocumentoIntercambioNo));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long documentoIntercambioNo = 0L;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor
		{
			get => documentoNoEnServidor;
			set
			{
				if(documentoNoEnServidor == value) return;
				documentoNoEnServidor = value;
				OnPropertyChanged(nameof(DocumentoNoEnServidor));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong documentoNoEnServidor = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal
		{
			get => documentoNoOriginal;
			set
			{
				if(documentoNoOriginal == value) return;
				documentoNoOriginal = value;
				OnPropertyChanged(nameof(DocumentoNoOriginal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong documentoNoOriginal = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo
		{
			get => documentoOrigenNo;
			set
			{
				if(documentoOrigenNo == value) return;
				documentoOrigenNo = value;
				OnPropertyChanged(nameof(DocumentoOrigenNo));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong documentoOrigenNo = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 40, IsNullable = false)]
		public string DocumentoOrigenTipo
		{
			get => documentoOrigenTipo;
			set
			{
				if(documentoOrigenTipo == value) return;
				documentoOrigenTipo = value;
				OnPropertyChanged(nameof(DocumentoOrigenTipo));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string documentoOrigenTipo = "";

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte EmailMandado
		{
			get => emailMandado;
			set
			{
				if(emailMandado == value) return;
				emailMandado = value;
				OnPropertyChanged(nameof(EmailMandado));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte emailMandado = (sbyte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID
		{
			// The column is bigint(12) unsigned, but the CLR type is still a full ulong. The 12 is
			// a display width and doesn't narrow the range.
			get => empresaID;
			set
			{
				if(empresaID == value) return;
				empresaID = value;
				OnPropertyChanged(nameof(EmpresaID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong empresaID = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto
		{
			// decimal(14,4) gives 10 integer digits and 4 decimals. PagoTotal and Total use the
			// same precision.
			get => envioGasto;
			set
			{
				if(envioGasto == value) return;
				envioGasto = value;
				OnPropertyChanged(nameof(EnvioGasto));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal envioGasto = 0.0000M;

		/// <summary>
		/// Fecha is nullable in both the database and the model.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "date")]
		public DateTime? Fecha
		{
			get => fecha;
			set
			{
				// For Nullable<DateTime>, two nulls compare equal, so clearing an already empty
				// date fires nothing, while null against any date counts as a change. DateTime
				// equality compares ticks and ignores Kind. The column is date, so any time of day
				// set here isn't kept by the database.
				if(fecha == value) return;
				fecha = value;
				OnPropertyChanged(nameof(Fecha));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? fecha;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public DateTime FechaEntrada
		{
			// InsertValueSql makes FreeSql write current_timestamp() for this column on insert
			// instead of the field's value. The field has no initializer, so until a row is loaded
			// it holds DateTime.MinValue.
			get => fechaEntrada;
			set
			{
				if(fechaEntrada == value) return;
				fechaEntrada = value;
				OnPropertyChanged(nameof(FechaEntrada));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime fechaEntrada;

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? FechaOriginal
		{
			// This is a nullable datetime with no initializer, so new instances start as null. It
			// has no insert SQL, so only a caller or a loaded row gives it a value.
			get => fechaOriginal;
			set
			{
				if(fechaOriginal == value) return;
				fechaOriginal = value;
				OnPropertyChanged(nameof(FechaOriginal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? fechaOriginal;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal Ganancias
		{
			get => ganancias;
			set
			{
				if(ganancias == value) return;
				ganancias = value;
				OnPropertyChanged(nameof(Ganancias));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal ganancias = 0.0000M;

		/// <summary>
		/// 判断文档是否有附件
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte HayAdjunto
		{
			get => hayAdjunto;
			set
			{
				if(hayAdjunto == value) return;
				hayAdjunto = value;
				OnPropertyChanged(nameof(HayAdjunto));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte hayAdjunto = (sbyte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Imprimido
		{
			get => imprimido;
			set
			{
				if(imprimido == value) return;
				imprimido = value;
				OnPropertyChanged(nameof(Imprimido));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte imprimido = (sbyte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte IVASerie
		{
			// tinyint(2) unsigned fits a byte, so values run from 0 to 255. PrecioUsado and
			// ReglaIVA use the same mapping.
			get => iVASerie;
			set
			{
				if(iVASerie == value) return;
				iVASerie = value;
				OnPropertyChanged(nameof(IVASerie));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte iVASerie = (byte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public uint LineaTotal
		{
			// There is no Column attribute, so this uint maps by FreeSql's default rules. Unlike
			// the decimal totals, it holds whole numbers only.
			get => lineaTotal;
			set
			{
				if(lineaTotal == value) return;
				lineaTotal = value;
				OnPropertyChanged(nameof(LineaTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint lineaTotal = 0U;

		[JsonProperty]
		public ulong LogID
		{
			// There is no NOT NULL summary and no Column attribute, but as a ulong the value can't
			// be null in the model and starts at 0.
			get => logID;
			set
			{
				if(logID == value) return;
				logID = value;
				OnPropertyChanged(nameof(LogID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong logID = 0UL;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Modificando
		{
			get => modificando;
			set
			{
				if(modificando == value) return;
				modificando = value;
				OnPropertyChanged(nameof(Modificando));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte modificando = (sbyte)0;

		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion
		{
			// Unlike the other string columns here, this mapping doesn't set IsNullable = false,
			// so the column's nullability follows FreeSql's default for strings. The field still
			// starts as "".
			get => observacion;
			set
			{
				if(observacion == value) return;
				observacion = value;
				OnPropertyChanged(nameof(Observacion));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string observacion = "";

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort OperadorID
		{
			get => operadorID;
			set
			{
				if(operadorID == value) return;
				operadorID = value;
				OnPropertyChanged(nameof(OperadorID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort operadorID = 0;

		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre
		{
			// The limit is 16 characters and NOT NULL, and both are enforced only by the column.
			// The setter stores the string as given.
			get => ordenadorNombre;
			set
			{
				if(ordenadorNombre == value) return;
				ordenadorNombre = value;
				OnPropertyChanged(nameof(OrdenadorNombre));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string ordenadorNombre = "";

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal PagoTotal
		{
			get => pagoTotal;
			set
			{
				if(pagoTotal == value) return;
				pagoTotal = value;
				OnPropertyChanged(nameof(PagoTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal pagoTotal = 0.0000M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal
		{
			get => paqueteTotal;
			set
			{
				if(paqueteTotal == value) return;
				paqueteTotal = value;
				OnPropertyChanged(nameof(PaqueteTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal paqueteTotal = 0.0000M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado
		{
			// This starts at 1, like AlmacenID, so a new instance is saved with 1 unless a caller
			// changes it.
			get => precioUsado;
			set
			{
				if(precioUsado == value) return;
				precioUsado = value;
				OnPropertyChanged(nameof(PrecioUsado));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte precioUsado = (byte)1;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public byte ProgressID
		{
			// ProgressID and ProgressStatus have no Column attribute and map by the default rules
			// for byte. Both start at 0.
			get => progressID;
			set
			{
				if(progressID == value) return;
				progressID = value;
				OnPropertyChanged(nameof(ProgressID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte progressID = (byte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public byte ProgressStatus
		{
			get => progressStatus;
			set
			{
				if(progressStatus == value) return;
				progressStatus = value;
				OnPropertyChanged(nameof(ProgressStatus));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte progressStatus = (byte)0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA
		{
			get => reglaIVA;
			set
			{
				if(reglaIVA == value) return;
				reglaIVA = value;
				OnPropertyChanged(nameof(ReglaIVA));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte reglaIVA = (byte)0;

		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID
		{
			// This ID is a string of at most 16 characters, unlike the numeric ID properties.
			// Equality is ordinal, so changing "a" to "A" counts as a change and raises a
			// notification.
			get => subTiendaID;
			set
			{
				if(subTiendaID == value) return;
				subTiendaID = value;
				OnPropertyChanged(nameof(SubTiendaID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string subTiendaID = "";

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort SucursalID
		{
			get => sucursalID;
			set
			{
				if(sucursalID == value) return;
				sucursalID = value;
				OnPropertyChanged(nameof(SucursalID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort sucursalID = 0;

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar
		{
			// Like TiempoUltimoEditar, this has no insert SQL, unlike FechaEntrada, so nothing in
			// this class fills it. It stays null until a caller or a loaded row supplies it.
			get => tiempoUltimoActualizar;
			set
			{
				if(tiempoUltimoActualizar == value) return;
				tiempoUltimoActualizar = value;
				OnPropertyChanged(nameof(TiempoUltimoActualizar));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? tiempoUltimoActualizar;

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar
		{
			get => tiempoUltimoEditar;
			set
			{
				if(tiempoUltimoEditar == value) return;
				tiempoUltimoEditar = value;
				OnPropertyChanged(nameof(TiempoUltimoEditar));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? tiempoUltimoEditar;

		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal Total
		{
			// No summary marks this NOT NULL, but decimal isn't nullable in C#, so the model
			// always holds a value, starting at 0.
			get => total;
			set
			{
				if(total == value) return;
				total = value;
				OnPropertyChanged(nameof(Total));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal total = 0.0000M;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort TransporteModoID
		{
			// TransporteModoID, TransportistaID and VerificadorID have no Column attribute and
			// start at 0, so 0 is what gets saved when none is set.
			get => transporteModoID;
			set
			{
				if(transporteModoID == value) return;
				transporteModoID = value;
				OnPropertyChanged(nameof(TransporteModoID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort transporteModoID = 0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort TransportistaID
		{
			get => transportistaID;
			set
			{
				if(transportistaID == value) return;
				transportistaID = value;
				OnPropertyChanged(nameof(TransportistaID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort transportistaID = 0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		public ushort VerificadorID
		{
			get => verificadorID;
			set
			{
				if(verificadorID == value) return;
				verificadorID = value;
				OnPropertyChanged(nameof(VerificadorID));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort verificadorID = 0;

		/// <summary>
		/// NOT NULL | 
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal
		{
			// decimal(12,4) is the same precision as CajaTotal, CantidadTotal, Ganancias and
			// PaqueteTotal, so values up to 99999999.9999 fit.
			get => volumenPesoTotal;
			set
			{
				if(volumenPesoTotal == value) return;
				volumenPesoTotal = value;
				OnPropertyChanged(nameof(VolumenPesoTotal));
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal volumenPesoTotal = 0.0000M;

	}
}
