/*
 * Holds one row of the puntosalida table as a FreeSql entity; each public property wraps a private
 * field and reaches JSON only because it carries JsonProperty. Every setter compares the incoming
 * value with the stored one and returns early on a match, so OnPropertyChanged runs only on a real
 * change. DisableSyncStructure stops FreeSql from shaping the table after this class, so a
 * property added here needs a matching column in the database.
 */
using System;
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

// ReSharper disable PossiblyMistakenUseOfParamsMethod
namespace DalroBex
{
	/// <summary>
	/// Maps one row of the puntosalida table. It has the same members as Puntoentrada except the
	/// origin document fields.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "puntosalida", DisableSyncStructure = true)]
	public class Puntosalida : DORVOLIO.Models.Dto.DataTableBase
	{

		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger views, so only the
		/// property shows there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNo;

		/// <summary>
		/// DocumentoNo is assigned by the database on insert; until then it holds 0.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned", IsPrimary = true, IsIdentity = true)]
		public ulong DocumentoNo
		{
			get { return _documentoNo; }
			set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _documentoIntercambioNo = 0;

		/// <summary>
		/// DocumentoIntercambioNo is signed, unlike the unsigned document numbers beside it.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			get { return _documentoIntercambioNo; }
			// The key passed to OnPropertyChanged must match this property, because each setter
			// names its own key by hand.
			set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoIntercambioNo); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNoEnServidor = 0;

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor
		{
			get { return _documentoNoEnServidor; }
			set { if (_documentoNoEnServidor == value) return; _documentoNoEnServidor = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNoEnServidor); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNoOriginal = 0;

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal
		{
			get { return _documentoNoOriginal; }
			set { if (_documentoNoOriginal == value) return; _documentoNoOriginal = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNoOriginal); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _empresaID = 0;

		[JsonProperty]
		[Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID
		{
			get { return _empresaID; }
			set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(DORVOLIO.API.ci.EmpresaID); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _fecha;

		[JsonProperty]
		[Column(DbType = "date")]
		public DateTime? Fecha
		{
			get { return _fecha; }
			// Lifted == on DateTime? treats two nulls as equal and null against a value as
			// different, so clearing a set Fecha notifies. It also compares time of day, so two
			// values on the same day at different times count as a change even though the date
			// column keeps only the day.
			set { if (_fecha == value) return; _fecha = value; OnPropertyChanged(DORVOLIO.API.ci.Fecha); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observacion = null;

		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion
		{
			get { return _observacion; }
			// Unlike the non-nullable strings, Observacion defaults to null; string.Equals tells
			// null from an empty string, so assigning "" over null raises a change.
			set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(DORVOLIO.API.ci.Observacion); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _operadorID = 0;

		/// <summary>
		/// OperadorID and VerificadorID have no Column attribute and take FreeSql's default mapping
		/// for ushort.
		/// </summary>
		[JsonProperty]
		public ushort OperadorID
		{
			get { return _operadorID; }
			set { if (_operadorID == value) return; _operadorID = value; OnPropertyChanged(DORVOLIO.API.ci.OperadorID); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ordenadorNombre = "";

		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre
		{
			get { return _ordenadorNombre; }
			set { if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal)) return; _ordenadorNombre = value; OnPropertyChanged(DORVOLIO.API.ci.OrdenadorNombre); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _servidorActualizar = 0;

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte ServidorActualizar
		{
			get { return _servidorActualizar; }
			// The sbyte accepts -128 to 127 and the setter does not limit it to 0 or 1.
			set { if (_servidorActualizar == value) return; _servidorActualizar = value; OnPropertyChanged(DORVOLIO.API.ci.ServidorActualizar); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _subTiendaID = "";

		/// <summary>
		/// Non-nullable and limited to 16 characters; the empty-string default meets the non-null
		/// rule on insert.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID
		{
			get { return _subTiendaID; }
			// Ordinal comparison counts a change of letter case, such as "a1" to "A1", as a
			// change.
			set { if (string.Equals(_subTiendaID, value, StringComparison.Ordinal)) return; _subTiendaID = value; OnPropertyChanged(DORVOLIO.API.ci.SubTiendaID); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _total = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(16,4)")]
		public decimal Total
		{
			get { return _total; }
			// decimal.Equals ignores scale, so replacing 10.5M with 10.5000M raises no notice.
			set { if (decimal.Equals(_total, value)) return; _total = value; OnPropertyChanged(DORVOLIO.API.ci.Total); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _verificadorID = 0;

		[JsonProperty]
		public ushort VerificadorID
		{
			get { return _verificadorID; }
			// The ushort limits VerificadorID to 0 through 65535; it starts at 0 like OperadorID.
			set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(DORVOLIO.API.ci.VerificadorID); }
		}
	}
}
