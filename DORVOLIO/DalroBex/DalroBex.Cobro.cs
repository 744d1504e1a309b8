/*
 * Describes one row of the cobro table for FreeSql and Newtonsoft.Json. FreeSql maps each property
 * to a column, by its Column attribute or else by its name and type. Opt-in JSON serialization
 * includes only members marked JsonProperty, and every public property here has that mark. Each
 * property wraps a private field whose setter returns early on an equal value, so
 * OnPropertyChanged is called only on a real change, with the matching name from ci.
 * DisableSyncStructure keeps FreeSql from creating or altering the table, so the declared column
 * types must agree with the existing schema.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DORVOLIO.API;
using DORVOLIO.Extensions; using DORVOLIO.Models.Dto; using DORVOLIO.Enums; using FreeSql;

namespace DalroBex
{
	[JsonObject(MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "cobro", DisableSyncStructure = true)]
	public class Cobro: DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// Holds the property names as constants, each equal to its property's name. Setters pass
		/// these to OnPropertyChanged, so renaming a property needs its constant renamed too.
		/// </summary>
		public class ci
		{
			public const string AgenteID = "AgenteID";
			public const string Bloqueado = "Bloqueado";
			public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
			public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
			public const string DocumentoNo = "DocumentoNo";
			public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
			public const string DocumentoNoOriginal = "DocumentoNoOriginal";
			public const string DocumentoOriginalNo = "DocumentoOriginalNo";
			public const string DocumentoOriginalTipo = "DocumentoOriginalTipo";
			public const string EmpresaID = "EmpresaID";
			public const string EnvioGasto = "EnvioGasto";
			public const string Fecha = "Fecha";
			public const string FechaEntrada = "FechaEntrada";
			public const string FechaOriginal = "FechaOriginal";
			public const string HayAdjunto = "HayAdjunto";
			public const string Importe = "Importe";
			public const string Observacion = "Observacion";
			public const string OperadorID = "OperadorID";
			public const string OrdenadorNombre = "OrdenadorNombre";
			public const string PagoFormaID = "PagoFormaID";
			public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
			public const string TiempoUltimoEditar = "TiempoUltimoEditar";
			public const string TransporteModoID = "TransporteModoID";
			public const string TransportistaID = "TransportistaID";
			public const string VerificadorID = "VerificadorID";
		}

		#region Ctors

		/// <summary>
		/// Leaves every field at its initializer: ids, flags and amounts at zero, and the
		/// non-nullable strings empty. The nullable dates and Observacion stay null, and
		/// FechaEntrada stays at DateTime.MinValue.
		/// </summary>
		public Cobro()
		{
		}

		#endregion
		#region Fields, Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNo=0;
		/// <summary>
		/// Primary key, so FreeSql identifies the row by this value for updates and deletes. ulong
		/// matches the unsigned bigint column.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)] 
		public ulong DocumentoNo { 
			get => _DocumentoNo;
			set {
				// Returning before the assignment means setting the same key again raises no
				// notification.
				if (_DocumentoNo==value) return;
				_DocumentoNo=value;
				OnPropertyChanged(ci.DocumentoNo);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _AgenteID=0;
		/// <summary>
		/// With no Column attribute, FreeSql chooses the column type from ushort by its defaults.
		/// The same holds for the other ushort ids, all limited to 0 through 65535.
		/// </summary>
		[JsonProperty] 
		public ushort AgenteID { 
			get => _AgenteID;
			set {
				if (_AgenteID==value) return;
				_AgenteID=value;
				OnPropertyChanged(ci.AgenteID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Bloqueado=0;
		/// <summary>
		/// The 1 in tinyint(1) is a display width, not a limit, so any sbyte value from -128 to 127
		/// fits; the default is 0.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")] 
		public sbyte Bloqueado { 
			get => _Bloqueado;
			set {
				if (_Bloqueado==value) return;
				_Bloqueado=value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoAdjuntoSimbolo="";
		/// <summary>
		/// Cannot be NULL and starts empty, so an unset symbol is written as an empty string; the
		/// column allows up to 60 characters.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)] 
		public string DocumentoAdjuntoSimbolo { 
			get => _DocumentoAdjuntoSimbolo;
			set {
				if (_DocumentoAdjuntoSimbolo==value) return;
				_DocumentoAdjuntoSimbolo=value;
				OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _DocumentoIntercambioNo=0L;
		/// <summary>
		/// Signed, unlike the other document numbers, so it can hold negative values.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18)")] 
		public long DocumentoIntercambioNo { 
			get => _DocumentoIntercambioNo;
			set {
				if (_DocumentoIntercambioNo==value) return;
				_DocumentoIntercambioNo=value;
				OnPropertyChanged(ci.DocumentoIntercambioNo);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNoEnServidor=0;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")] 
		public ulong DocumentoNoEnServidor { 
			get => _DocumentoNoEnServidor;
			set {
				if (_DocumentoNoEnServidor==value) return;
				_DocumentoNoEnServidor=value;
				OnPropertyChanged(ci.DocumentoNoEnServidor);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNoOriginal=0;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")] 
		public ulong DocumentoNoOriginal { 
			get => _DocumentoNoOriginal;
			set {
				if (_DocumentoNoOriginal==value) return;
				_DocumentoNoOriginal=value;
				OnPropertyChanged(ci.DocumentoNoOriginal);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoOriginalNo=0;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")] 
		public ulong DocumentoOriginalNo { 
			get => _DocumentoOriginalNo;
			set {
				if (_DocumentoOriginalNo==value) return;
				_DocumentoOriginalNo=value;
				OnPropertyChanged(ci.DocumentoOriginalNo);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoOriginalTipo="";
		/// <summary>
		/// A char(1) column holding a single character; the value starts as an empty string rather
		/// than null.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "char(1)", IsNullable = false)] 
		public string DocumentoOriginalTipo { 
			get => _DocumentoOriginalTipo;
			set {
				if (_DocumentoOriginalTipo==value) return;
				_DocumentoOriginalTipo=value;
				OnPropertyChanged(ci.DocumentoOriginalTipo);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _EmpresaID=0;
		/// <summary>
		/// The 12 in bigint(12) is a display width, so the full unsigned range of the column still
		/// applies.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")] 
		public ulong EmpresaID { 
			get => _EmpresaID;
			set {
				if (_EmpresaID==value) return;
				_EmpresaID=value;
				OnPropertyChanged(ci.EmpresaID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _EnvioGasto=0.0000M;
		/// <summary>
		/// decimal(14,4) keeps 10 integer and 4 fraction digits, e.g. 1234567890.1234. The equality
		/// check compares values, not scale, so changing 5.5M to 5.5000M notifies nothing.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")] 
		public decimal EnvioGasto { 
			get => _EnvioGasto;
			set {
				if (_EnvioGasto==value) return;
				_EnvioGasto=value;
				OnPropertyChanged(ci.EnvioGasto);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _Fecha=null;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "date")] 
		public DateTime? Fecha { 
			get => _Fecha;
			set {
				// Nullable comparison: null against null counts as equal, but null against any
				// date counts as a change. So both clearing a set date and setting a first date
				// notify.
				if (_Fecha==value) return;
				_Fecha=value;
				OnPropertyChanged(ci.Fecha);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _FechaEntrada;
		/// <summary>
		/// InsertValueSql makes FreeSql write current_timestamp() on insert instead of this
		/// property's value, so the stored entry time comes from the database clock.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")] 
		public DateTime FechaEntrada { 
			get => _FechaEntrada;
			set {
				if (_FechaEntrada==value) return;
				_FechaEntrada=value;
				OnPropertyChanged(ci.FechaEntrada);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _FechaOriginal=null;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")] 
		public DateTime? FechaOriginal { 
			get => _FechaOriginal;
			set {
				if (_FechaOriginal==value) return;
				_FechaOriginal=value;
				OnPropertyChanged(ci.FechaOriginal);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _HayAdjunto=0;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")] 
		public sbyte HayAdjunto { 
			get => _HayAdjunto;
			set {
				if (_HayAdjunto==value) return;
				_HayAdjunto=value;
				OnPropertyChanged(ci.HayAdjunto);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importe=0.0000M;
		/// <summary>
		/// Follows the same decimal(14,4) range and value-equality rule as EnvioGasto.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")] 
		public decimal Importe { 
			get => _Importe;
			set {
				if (_Importe==value) return;
				_Importe=value;
				OnPropertyChanged(ci.Importe);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Observacion=null;
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 2048)] 
		public string Observacion { 
			get => _Observacion;
			set {
				if (_Observacion==value) return;
				_Observacion=value;
				OnPropertyChanged(ci.Observacion);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _OperadorID=0;
		[JsonProperty] 
		public ushort OperadorID { 
			get => _OperadorID;
			set {
				if (_OperadorID==value) return;
				_OperadorID=value;
				OnPropertyChanged(ci.OperadorID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _OrdenadorNombre="";
		/// <summary>
		/// Limited to 16 characters, never NULL, and empty until set.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)] 
		public string OrdenadorNombre { 
			get => _OrdenadorNombre;
			set {
				if (_OrdenadorNombre==value) return;
				_OrdenadorNombre=value;
				OnPropertyChanged(ci.OrdenadorNombre);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _PagoFormaID=0;
		[JsonProperty] 
		public ushort PagoFormaID { 
			get => _PagoFormaID;
			set {
				if (_PagoFormaID==value) return;
				_PagoFormaID=value;
				OnPropertyChanged(ci.PagoFormaID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _TiempoUltimoActualizar=null;
		/// <summary>
		/// Both timestamps are nullable datetime columns left null until assigned. Their setters
		/// only store what callers pass and fill in no time themselves.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")] 
		public DateTime? TiempoUltimoActualizar { 
			get => _TiempoUltimoActualizar;
			set {
				if (_TiempoUltimoActualizar==value) return;
				_TiempoUltimoActualizar=value;
				OnPropertyChanged(ci.TiempoUltimoActualizar);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _TiempoUltimoEditar=null;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")] 
		public DateTime? TiempoUltimoEditar { 
			get => _TiempoUltimoEditar;
			set {
				if (_TiempoUltimoEditar==value) return;
				_TiempoUltimoEditar=value;
				OnPropertyChanged(ci.TiempoUltimoEditar);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _TransporteModoID=0;
		/// <summary>
		/// Another ushort without a Column attribute, mapped by FreeSql defaults like AgenteID.
		/// </summary>
		[JsonProperty] 
		public ushort TransporteModoID { 
			get => _TransporteModoID;
			set {
				if (_TransporteModoID==value) return;
				_TransporteModoID=value;
				OnPropertyChanged(ci.TransporteModoID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _TransportistaID=0;
		[JsonProperty] 
		public ushort TransportistaID { 
			get => _TransportistaID;
			set {
				if (_TransportistaID==value) return;
				_TransportistaID=value;
				OnPropertyChanged(ci.TransportistaID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _VerificadorID=0;
		[JsonProperty] 
		public ushort VerificadorID { 
			// Last property; it ends the row's columns, and every field above follows the same
			// compare-then-notify setter shape.
			get => _VerificadorID;
			set {
				if (_VerificadorID==value) return;
				_VerificadorID=value;
				OnPropertyChanged(ci.VerificadorID);
			}
		}

		#endregion
	}
}
