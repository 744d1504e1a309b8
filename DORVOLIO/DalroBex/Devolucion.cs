/*
 * Holds one record of the "devolucion" table as typed properties that FreeSql maps to columns and
 * Newtonsoft.Json reads and writes by opt-in. Each property keeps its value in a private backing
 * field. Its setter compares the incoming value with that field, stores it, and then calls the
 * inherited OnPropertyChanged with that property's PropertyNames entry. A new record takes its
 * defaults from the field initialisers at the end of the class, while the date fields at the top
 * have no initialisers. No member reads one property to compute another, so each total or flag
 * holds only what was last assigned to it.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
	/// <summary>
	/// Only members marked with JsonProperty are written to JSON. DisableSyncStructure stops
	/// FreeSql from creating or altering the "devolucion" table, so any change to a column
	/// attribute here must also be made in the database by hand.
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "devolucion", DisableSyncStructure = true)]
	public class Devolucion : DataTableBase
	{
		/// <summary>
		/// These date fields have no initialisers, so the three nullable ones start as null. They
		/// sit apart from the other backing fields, which are grouped at the end with explicit
		/// defaults.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> fecha;
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
		/// so every value appears there once, through its property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime fechaEntrada;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> fechaOriginal;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> tiempoUltimoActualizar;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> tiempoUltimoEditar;

		/// <summary>
		/// This is the primary key. A ulong matches the unsigned bigint column, and a new record
		/// starts at 0 until a number is assigned.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo
		{
			// Reading never reaches the database. It returns whatever was last stored, whether by
			// a field initialiser, a setter or deserialisation.
			get => documentoNo;
			// Newtonsoft.Json fills a record through these public setters when deserialising. Each
			// JSON value that differs from the field's current default therefore raises a notice
			// during that call.
			set
			{
				// Every setter in this class returns early when the value is unchanged, so
				// listeners hear about real changes only. The notice fires after the field is
				// stored, so a handler that reads the property back sees the new value.
				if (documentoNo == value)
					return;

				documentoNo = value;
				// Each setter passes its own PropertyNames entry. A setter copied from another one
				// and left with the old entry would store into one field while notifying under
				// another name.
				OnPropertyChanged(PropertyNames.DocumentoNo);
			}
		}

		/// <summary>
		/// decimal(14,4) holds up to 10 integer digits and 4 decimals, for a maximum of
		/// 9999999999.9999. A C# decimal can hold more than that, so larger values fit here but not
		/// in the column.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal AbonoTotal
		{
			get => abonoTotal;
			set
			{
				// decimal equality ignores scale. The field starts as zero with scale 4
				// ("0.0000"), and assigning 0m raises no notice and leaves that scale in place.
				if (abonoTotal == value)
					return;

				// Once a different value is stored, the field carries that decimal's own scale.
				// Assigning 12.5m leaves scale 1, not the initial scale 4.
				abonoTotal = value;
				OnPropertyChanged(PropertyNames.AbonoTotal);
			}
		}

		/// <summary>
		/// AgenteID and the other ushort IDs without a Column attribute accept 0 to 65535. In an
		/// unchecked context, a cast such as (ushort)65536 wraps to 0 before it ever reaches this
		/// setter.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public ushort AgenteID
		{
			get => agenteID;
			set
			{
				if (agenteID == value)
					return;

				agenteID = value;
				OnPropertyChanged(PropertyNames.AgenteID);
			}
		}

		/// <summary>
		/// Among the ushort IDs, only AlmacenID starts at 1 instead of 0 (see almacenID below). A
		/// new record already holds 1 here without any setter call or notice.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public ushort AlmacenID
		{
			get => almacenID;
			set
			{
				if (almacenID == value)
					return;

				almacenID = value;
				OnPropertyChanged(PropertyNames.AlmacenID);
			}
		}

		/// <summary>
		/// Flag stored as tinyint(1). It is signed (sbyte) to match the column, so values other
		/// than 0 and 1 can still be stored.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Anulado
		{
			get => anulado;
			set
			{
				if (anulado == value)
					return;

				anulado = value;
				OnPropertyChanged(PropertyNames.Anulado);
			}
		}

		/// <summary>
		/// Bloqueado starts at 0, like every tinyint(1) flag except Cobrado. The sbyte range is
		/// -128 to 127, so a value such as 200 cannot be assigned at all.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get => bloqueado;
			set
			{
				if (bloqueado == value)
					return;

				bloqueado = value;
				OnPropertyChanged(PropertyNames.Bloqueado);
			}
		}

		/// <summary>
		/// decimal(12,4) tops out at 99999999.9999, which is a smaller range than the (14,4)
		/// totals.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal
		{
			get => cajaTotal;
			set
			{
				if (cajaTotal == value)
					return;

				// The setter accepts any decimal. The 99999999.9999 limit belongs only to the
				// column, so a larger value is held here unchanged.
				cajaTotal = value;
				OnPropertyChanged(PropertyNames.CajaTotal);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		public ushort CajonID
		{
			get => cajonID;
			set
			{
				if (cajonID == value)
					return;

				cajonID = value;
				OnPropertyChanged(PropertyNames.CajonID);
			}
		}

		/// <summary>
		/// A quantity such as 1.23456 has one decimal more than the column's four, so the value
		/// held in memory can be more precise than the stored column value.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal
		{
			get => cantidadTotal;
			set
			{
				if (cantidadTotal == value)
					return;

				cantidadTotal = value;
				OnPropertyChanged(PropertyNames.CantidadTotal);
			}
		}

		/// <summary>
		/// tinyint(2) unsigned spans 0 to 255, the same range as byte, so every byte value fits.
		/// The (2) is only a display width.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte ClienteIVAClase
		{
			get => clienteIVAClase;
			set
			{
				if (clienteIVAClase == value)
					return;

				clienteIVAClase = value;
				OnPropertyChanged(PropertyNames.ClienteIVAClase);
			}
		}

		/// <summary>
		/// No code in this class links this value to ReglaIVA or UsarClienteReglaIVA. Each is set
		/// and notified on its own.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte ClienteReglaIVA
		{
			get => clienteReglaIVA;
			set
			{
				if (clienteReglaIVA == value)
					return;

				clienteReglaIVA = value;
				OnPropertyChanged(PropertyNames.ClienteReglaIVA);
			}
		}

		/// <summary>
		/// Unlike the other tinyint flags, this field starts at -1 rather than 0 (see its
		/// initialiser). Code that treats nonzero as true will read a new record as set.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Cobrado
		{
			get => cobrado;
			set
			{
				if (cobrado == value)
					return;

				cobrado = value;
				OnPropertyChanged(PropertyNames.Cobrado);
			}
		}

		/// <summary>
		/// CobrarTipo is a byte without a Column attribute, unlike the byte fields mapped as
		/// tinyint(2) unsigned, so its column type follows the default mapping instead.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public byte CobrarTipo
		{
			get => cobrarTipo;
			set
			{
				if (cobrarTipo == value)
					return;

				cobrarTipo = value;
				OnPropertyChanged(PropertyNames.CobrarTipo);
			}
		}

		/// <summary>
		/// CobroTotal shares the decimal(14,4) range of AbonoTotal and Total, up to
		/// 9999999999.9999.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal CobroTotal
		{
			get => cobroTotal;
			set
			{
				if (cobroTotal == value)
					return;

				cobroTotal = value;
				OnPropertyChanged(PropertyNames.CobroTotal);
			}
		}

		/// <summary>
		/// Strings use ordinal comparison, so a change of case alone raises a notice, and null and
		/// "" count as different values. IsNullable = false means a null assigned here still
		/// reaches the NOT NULL column.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
		public string CocheNo
		{
			get => cocheNo;
			set
			{
				if (string.Equals(cocheNo, value, System.StringComparison.Ordinal))
					return;

				cocheNo = value;
				OnPropertyChanged(PropertyNames.CocheNo);
			}
		}

		/// <summary>
		/// decimal(5,2) allows at most 999.99. The discount fields of this type start at scale 2,
		/// while the amount fields start at scale 4.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
		public decimal Descuento
		{
			get => descuento;
			set
			{
				if (descuento == value)
					return;

				// The new decimal replaces the old one scale and all. Assigning 5m to a field
				// holding 0.00 raises a notice and leaves the value formatting as "5", not "5.00".
				descuento = value;
				OnPropertyChanged(PropertyNames.Descuento);
			}
		}

		/// <summary>
		/// The same range as Descuento applies here, from -999.99 to 999.99. The setter itself
		/// accepts any decimal, so the limit belongs only to the column.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
		public decimal Descuento2
		{
			get => descuento2;
			set
			{
				if (descuento2 == value)
					return;

				descuento2 = value;
				OnPropertyChanged(PropertyNames.Descuento2);
			}
		}

		/// <summary>
		/// decimal(10,4) allows at most 999999.9999, which is less than the range of Total.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
		public decimal DescuentoDirecto
		{
			get => descuentoDirecto;
			set
			{
				if (descuentoDirecto == value)
					return;

				descuentoDirecto = value;
				OnPropertyChanged(PropertyNames.DescuentoDirecto);
			}
		}

		/// <summary>
		/// DescuentoExtra starts at scale 2, like Descuento and Descuento2, which matches its
		/// decimal(5,2) column.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
		public decimal DescuentoExtra
		{
			get => descuentoExtra;
			set
			{
				if (descuentoExtra == value)
					return;

				descuentoExtra = value;
				OnPropertyChanged(PropertyNames.DescuentoExtra);
			}
		}

		/// <summary>
		/// DescuentoTotal uses decimal(10,4), like DescuentoDirecto, rather than the decimal(5,2)
		/// of the three other discount fields, and it starts at scale 4.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
		public decimal DescuentoTotal
		{
			get => descuentoTotal;
			set
			{
				if (descuentoTotal == value)
					return;

				descuentoTotal = value;
				OnPropertyChanged(PropertyNames.DescuentoTotal);
			}
		}

		/// <summary>
		/// StringLength 64 sizes the column only. The setter takes a string of any length and holds
		/// it unchanged.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
		public string DeviceUUID
		{
			get => deviceUUID;
			set
			{
				if (string.Equals(deviceUUID, value, System.StringComparison.Ordinal))
					return;

				deviceUUID = value;
				OnPropertyChanged(PropertyNames.DeviceUUID);
			}
		}

		/// <summary>
		/// The column allows 60 characters. Like the other strings, this field starts as "" rather
		/// than null.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo
		{
			get => documentoAdjuntoSimbolo;
			set
			{
				if (string.Equals(documentoAdjuntoSimbolo, value, System.StringComparison.Ordinal))
					return;

				documentoAdjuntoSimbolo = value;
				OnPropertyChanged(PropertyNames.DocumentoAdjuntoSimbolo);
			}
		}

		/// <summary>
		/// In bigint(18) unsigned the (18) is a display width, so the column spans the full ulong
		/// range, 0 to 18446744073709551615, matching this property.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoDestinoNo
		{
			get => documentoDestinoNo;
			set
			{
				if (documentoDestinoNo == value)
					return;

				documentoDestinoNo = value;
				OnPropertyChanged(PropertyNames.DocumentoDestinoNo);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
		public string DocumentoDestinoTipo
		{
			get => documentoDestinoTipo;
			set
			{
				if (string.Equals(documentoDestinoTipo, value, System.StringComparison.Ordinal))
					return;

				documentoDestinoTipo = value;
				OnPropertyChanged(PropertyNames.DocumentoDestinoTipo);
			}
		}

		/// <summary>
		/// No StringLength is given, so the column size comes from FreeSql's default string
		/// mapping.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(IsNullable = false)]
		public string DocumentoHash
		{
			get => documentoHash;
			set
			{
				if (string.Equals(documentoHash, value, System.StringComparison.Ordinal))
					return;

				documentoHash = value;
				OnPropertyChanged(PropertyNames.DocumentoHash);
			}
		}

		/// <summary>
		/// This is the only document number that is signed (long, bigint). Negative values are
		/// possible here but not in the other ulong numbers.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			// Moving a value between this and the ulong numbers needs a cast. In an unchecked
			// context, (long)ulong.MaxValue becomes -1, and (ulong)(-1L) becomes ulong.MaxValue.
			get => documentoIntercambioNo;
			set
			{
				if (documentoIntercambioNo == value)
					return;

				documentoIntercambioNo = value;
				OnPropertyChanged(PropertyNames.DocumentoIntercambioNo);
			}
		}

		/// <summary>
		/// DocumentoNoEnServidor is a separate number from DocumentoNo. Setting one never changes
		/// or notifies the other.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor
		{
			get => documentoNoEnServidor;
			set
			{
				if (documentoNoEnServidor == value)
					return;

				documentoNoEnServidor = value;
				OnPropertyChanged(PropertyNames.DocumentoNoEnServidor);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal
		{
			get => documentoNoOriginal;
			set
			{
				if (documentoNoOriginal == value)
					return;

				documentoNoOriginal = value;
				OnPropertyChanged(PropertyNames.DocumentoNoOriginal);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo
		{
			get => documentoOrigenNo;
			set
			{
				if (documentoOrigenNo == value)
					return;

				documentoOrigenNo = value;
				OnPropertyChanged(PropertyNames.DocumentoOrigenNo);
			}
		}

		/// <summary>
		/// Assigning DocumentoOrigenNo and this type together raises two separate notices, in the
		/// order the caller sets them. Nothing here applies them as one change.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
		public string DocumentoOrigenTipo
		{
			get => documentoOrigenTipo;
			set
			{
				if (string.Equals(documentoOrigenTipo, value, System.StringComparison.Ordinal))
					return;

				documentoOrigenTipo = value;
				OnPropertyChanged(PropertyNames.DocumentoOrigenTipo);
			}
		}

		/// <summary>
		/// Efectivo is a stored amount in its own right. It is not derived from Total or
		/// CobroTotal.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal Efectivo
		{
			get => efectivo;
			set
			{
				if (efectivo == value)
					return;

				efectivo = value;
				OnPropertyChanged(PropertyNames.Efectivo);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte EmailMandado
		{
			get => emailMandado;
			set
			{
				if (emailMandado == value)
					return;

				emailMandado = value;
				OnPropertyChanged(PropertyNames.EmailMandado);
			}
		}

		/// <summary>
		/// bigint(12) unsigned still spans the full ulong range. Its smaller display width than the
		/// document numbers does not narrow it.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID
		{
			get => empresaID;
			set
			{
				if (empresaID == value)
					return;

				empresaID = value;
				OnPropertyChanged(PropertyNames.EmpresaID);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto
		{
			get => envioGasto;
			set
			{
				if (envioGasto == value)
					return;

				envioGasto = value;
				OnPropertyChanged(PropertyNames.EnvioGasto);
			}
		}

		/// <summary>
		/// Nullable DateTime equality treats two nulls as equal, so setting null twice raises one
		/// notice.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "date")]
		public System.Nullable<System.DateTime> Fecha
		{
			// The date column type keeps no time of day. A value of 14:30 on some day is stored as
			// that day alone, while the property keeps the time that was assigned.
			get => fecha;
			set
			{
				// DateTime equality compares ticks and ignores Kind. Replacing a Local value with
				// a Utc value of the same ticks raises no notice and keeps the old Kind.
				if (fecha == value)
					return;

				fecha = value;
				OnPropertyChanged(PropertyNames.Fecha);
			}
		}

		/// <summary>
		/// On insert the database supplies current_timestamp() for this column. Until a row is
		/// reloaded, the property keeps its C# default, DateTime.MinValue.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public System.DateTime FechaEntrada
		{
			get => fechaEntrada;
			set
			{
				if (fechaEntrada == value)
					return;

				fechaEntrada = value;
				OnPropertyChanged(PropertyNames.FechaEntrada);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "datetime")]
		public System.Nullable<System.DateTime> FechaOriginal
		{
			get => fechaOriginal;
			set
			{
				// A datetime column without fractional precision keeps whole seconds. A value
				// carrying milliseconds therefore differs from its stored form, and assigning the
				// stored form back counts as a change.
				if (fechaOriginal == value)
					return;

				fechaOriginal = value;
				OnPropertyChanged(PropertyNames.FechaOriginal);
			}
		}

		/// <summary>
		/// Because the column is signed, decimal(12,4) also admits negatives down to
		/// -99999999.9999.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal Ganancias
		{
			get => ganancias;
			set
			{
				if (ganancias == value)
					return;

				ganancias = value;
				OnPropertyChanged(PropertyNames.Ganancias);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte HayAdjunto
		{
			get => hayAdjunto;
			set
			{
				if (hayAdjunto == value)
					return;

				hayAdjunto = value;
				OnPropertyChanged(PropertyNames.HayAdjunto);
			}
		}

		/// <summary>
		/// Imprimido is an sbyte flag that starts at 0, like HayAdjunto and EmailMandado.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Imprimido
		{
			get => imprimido;
			set
			{
				if (imprimido == value)
					return;

				imprimido = value;
				OnPropertyChanged(PropertyNames.Imprimido);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte IVASerie
		{
			get => ivaSerie;
			set
			{
				if (ivaSerie == value)
					return;

				ivaSerie = value;
				OnPropertyChanged(PropertyNames.IVASerie);
			}
		}

		/// <summary>
		/// This property and the others without a Column attribute take their column type from
		/// FreeSql's default mapping of the C# type.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public uint LineaTotal
		{
			// uint spans 0 to 4294967295, and no code here ties this count to any other property.
			get => lineaTotal;
			set
			{
				if (lineaTotal == value)
					return;

				lineaTotal = value;
				OnPropertyChanged(PropertyNames.LineaTotal);
			}
		}

		/// <summary>
		/// LogID is a ulong without a Column attribute, unlike the other ulong numbers, which name
		/// bigint explicitly.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public ulong LogID
		{
			get => logID;
			set
			{
				if (logID == value)
					return;

				logID = value;
				OnPropertyChanged(PropertyNames.LogID);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Modificando
		{
			get => modificando;
			set
			{
				if (modificando == value)
					return;

				modificando = value;
				OnPropertyChanged(PropertyNames.Modificando);
			}
		}

		/// <summary>
		/// This is the only string column without IsNullable = false, and its length is capped at
		/// 2048.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 2048)]
		public string Observacion
		{
			// Although the column accepts null, the field starts as "". A new record therefore
			// holds an empty string rather than null unless null is assigned.
			get => observacion;
			set
			{
				if (string.Equals(observacion, value, System.StringComparison.Ordinal))
					return;

				observacion = value;
				OnPropertyChanged(PropertyNames.Observacion);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		public ushort OperadorID
		{
			get => operadorID;
			set
			{
				if (operadorID == value)
					return;

				operadorID = value;
				OnPropertyChanged(PropertyNames.OperadorID);
			}
		}

		/// <summary>
		/// The column holds at most 16 characters.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre
		{
			get => ordenadorNombre;
			set
			{
				if (string.Equals(ordenadorNombre, value, System.StringComparison.Ordinal))
					return;

				ordenadorNombre = value;
				OnPropertyChanged(PropertyNames.OrdenadorNombre);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal
		{
			get => paqueteTotal;
			set
			{
				if (paqueteTotal == value)
					return;

				paqueteTotal = value;
				OnPropertyChanged(PropertyNames.PaqueteTotal);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado
		{
			// PrecioUsado defaults to 1 (see precioUsado). Every other byte field starts at 0.
			get => precioUsado;
			set
			{
				if (precioUsado == value)
					return;

				precioUsado = value;
				OnPropertyChanged(PropertyNames.PrecioUsado);
			}
		}

		/// <summary>
		/// PreFormaDePagoNo is a uint without a Column attribute, so it follows the default
		/// mapping, like LineaTotal.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public uint PreFormaDePagoNo
		{
			get => preFormaDePagoNo;
			set
			{
				if (preFormaDePagoNo == value)
					return;

				preFormaDePagoNo = value;
				OnPropertyChanged(PropertyNames.PreFormaDePagoNo);
			}
		}

		/// <summary>
		/// ProgressID and ProgressStatus are plain bytes without Column attributes. Setting both
		/// raises two notices, one per property.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public byte ProgressID
		{
			get => progressID;
			set
			{
				if (progressID == value)
					return;

				progressID = value;
				OnPropertyChanged(PropertyNames.ProgressID);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		public byte ProgressStatus
		{
			get => progressStatus;
			set
			{
				if (progressStatus == value)
					return;

				progressStatus = value;
				OnPropertyChanged(PropertyNames.ProgressStatus);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA
		{
			get => reglaIVA;
			set
			{
				if (reglaIVA == value)
					return;

				reglaIVA = value;
				OnPropertyChanged(PropertyNames.ReglaIVA);
			}
		}

		/// <summary>
		/// Although its name ends in ID, this is a string of up to 16 characters compared
		/// ordinally, unlike the numeric SucursalID.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID
		{
			get => subTiendaID;
			set
			{
				if (string.Equals(subTiendaID, value, System.StringComparison.Ordinal))
					return;

				subTiendaID = value;
				OnPropertyChanged(PropertyNames.SubTiendaID);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		public ushort SucursalID
		{
			get => sucursalID;
			set
			{
				if (sucursalID == value)
					return;

				sucursalID = value;
				OnPropertyChanged(PropertyNames.SucursalID);
			}
		}

		/// <summary>
		/// Like FechaOriginal, this datetime keeps whole seconds in the column and starts as null
		/// in memory.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "datetime")]
		public System.Nullable<System.DateTime> TiempoUltimoActualizar
		{
			get => tiempoUltimoActualizar;
			set
			{
				if (tiempoUltimoActualizar == value)
					return;

				tiempoUltimoActualizar = value;
				OnPropertyChanged(PropertyNames.TiempoUltimoActualizar);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "datetime")]
		public System.Nullable<System.DateTime> TiempoUltimoEditar
		{
			get => tiempoUltimoEditar;
			set
			{
				if (tiempoUltimoEditar == value)
					return;

				tiempoUltimoEditar = value;
				OnPropertyChanged(PropertyNames.TiempoUltimoEditar);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal Total
		{
			get => total;
			set
			{
				if (total == value)
					return;

				// When the value differs, the field takes the assigned decimal as given. 10.50m
				// keeps scale 2 and 10.5m keeps scale 1, although both compare equal.
				total = value;
				OnPropertyChanged(PropertyNames.Total);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		public ushort TransporteModoID
		{
			get => transporteModoID;
			set
			{
				if (transporteModoID == value)
					return;

				transporteModoID = value;
				OnPropertyChanged(PropertyNames.TransporteModoID);
			}
		}

		/// <summary>
		/// TransportistaID and TransporteModoID are independent ushort values, each with its own
		/// notice.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public ushort TransportistaID
		{
			get => transportistaID;
			set
			{
				if (transportistaID == value)
					return;

				transportistaID = value;
				OnPropertyChanged(PropertyNames.TransportistaID);
			}
		}

		/// <summary>
		/// UsarClienteReglaIVA is a tinyint(1) flag that starts at 0. Only its own value changes
		/// when it is set.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte UsarClienteReglaIVA
		{
			get => usarClienteReglaIVA;
			set
			{
				if (usarClienteReglaIVA == value)
					return;

				usarClienteReglaIVA = value;
				OnPropertyChanged(PropertyNames.UsarClienteReglaIVA);
			}
		}

		[Newtonsoft.Json.JsonProperty]
		public ushort VerificadorID
		{
			get => verificadorID;
			set
			{
				if (verificadorID == value)
					return;

				verificadorID = value;
				OnPropertyChanged(PropertyNames.VerificadorID);
			}
		}

		/// <summary>
		/// VolumenPesoTotal is decimal(12,4) and starts at scale 4, matching its column.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal
		{
			get => volumenPesoTotal;
			set
			{
				if (volumenPesoTotal == value)
					return;

				volumenPesoTotal = value;
				OnPropertyChanged(PropertyNames.VolumenPesoTotal);
			}
		}

		/// <summary>
		/// The backing fields below set the defaults for a new record. They are applied directly,
		/// without going through the setters, so construction raises no change notices.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong documentoNo = 0ul;
		/// <summary>
		/// new decimal(0, 0, 0, false, 4) builds zero from three zero 32-bit parts, a positive sign
		/// and scale 4. It formats as "0.0000", matching the four decimals of the column.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal abonoTotal = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort agenteID = 0;
		/// <summary>
		/// Starting at 1 instead of 0 means a new record carries this value with no notice, because
		/// initialisers bypass the setter.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort almacenID = 1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte anulado = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte bloqueado = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal cajaTotal = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort cajonID = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal cantidadTotal = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte clienteIVAClase = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte clienteReglaIVA = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte cobrado = -1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte cobrarTipo = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal cobroTotal = new decimal(0, 0, 0, false, 4);
		/// <summary>
		/// String fields start as "" rather than null. A new record therefore fills the NOT NULL
		/// string columns without any assignment.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string cocheNo = "";
		/// <summary>
		/// Scale 2 here gives "0.00", matching decimal(5,2). The amount fields use scale 4 instead.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal descuento = new decimal(0, 0, 0, false, 2);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal descuento2 = new decimal(0, 0, 0, false, 2);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal descuentoDirecto = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal descuentoExtra = new decimal(0, 0, 0, false, 2);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal descuentoTotal = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string deviceUUID = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string documentoAdjuntoSimbolo = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong documentoDestinoNo = 0ul;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string documentoDestinoTipo = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string documentoHash = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private long documentoIntercambioNo = 0L;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong documentoNoEnServidor = 0ul;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong documentoNoOriginal = 0ul;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong documentoOrigenNo = 0ul;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string documentoOrigenTipo = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal efectivo = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte emailMandado = 0;
		/// <summary>
		/// Zero is the starting value for EmpresaID, as for every other ulong number in this class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong empresaID = 0ul;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal envioGasto = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal ganancias = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte hayAdjunto = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte imprimido = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte ivaSerie = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint lineaTotal = 0u;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong logID = 0ul;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte modificando = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string observacion = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort operadorID = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string ordenadorNombre = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal paqueteTotal = new decimal(0, 0, 0, false, 4);
		/// <summary>
		/// As with almacenID, this initialiser gives a nonzero default that a new record holds
		/// before any setter runs.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte precioUsado = 1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint preFormaDePagoNo = 0u;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte progressID = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte progressStatus = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte reglaIVA = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string subTiendaID = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort sucursalID = 0;
		/// <summary>
		/// Total starts as zero with scale 4, so the first assignment of 0m raises no notice and
		/// keeps "0.0000".
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal total = new decimal(0, 0, 0, false, 4);
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort transporteModoID = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort transportistaID = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte usarClienteReglaIVA = 0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort verificadorID = 0;
		/// <summary>
		/// VolumenPesoTotal starts at scale 4 like the other amount fields, and it is the last
		/// initialiser that runs when a record is built.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal volumenPesoTotal = new decimal(0, 0, 0, false, 4);
	}
}
