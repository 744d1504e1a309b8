/*
 * Maps one row of the punto table for FreeSql and Newtonsoft.Json, with each column kept in a
 * private backing field behind a public property. Every setter returns early when the new value
 * equals the stored one. Otherwise it stores the value and calls OnPropertyChanged with the
 * matching DORVOLIO.API.ci key, so a notification fires only on a real change.
 * DisableSyncStructure stops FreeSql from creating or altering this table from the class, so the
 * column attributes must match the existing schema.
 */
using System;
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

// ReSharper disable PossiblyMistakenUseOfParamsMethod
namespace DalroBex
{
	/// <summary>
	/// OptIn serializes only members marked JsonProperty; all thirteen public properties here carry
	/// it, and the backing fields do not.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "punto", DisableSyncStructure = true)]
	public class Punto : DORVOLIO.Models.Dto.DataTableBase
	{

		/// <summary>
		/// Backing fields are hidden from the debugger so only the properties show when an instance
		/// is inspected.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _empresaID = 0uL;

		/// <summary>
		/// EmpresaID is the primary key but not an identity column, so the caller must set it
		/// before insert; a new instance holds 0.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
		public ulong EmpresaID
		{
			get { return _empresaID; }
			set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(DORVOLIO.API.ci.EmpresaID); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _bloqueado = 0;

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get { return _bloqueado; }
			set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(DORVOLIO.API.ci.Bloqueado); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _cupon = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(16,4)")]
		public decimal Cupon
		{
			get { return _cupon; }
			// decimal.Equals compares numeric value, not scale: setting 5.00M when 5.0000M is
			// stored returns early, raises no notification and keeps the stored scale.
			set { if (decimal.Equals(_cupon, value)) return; _cupon = value; OnPropertyChanged(DORVOLIO.API.ci.Cupon); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _descuento = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(16,4)")]
		public decimal Descuento
		{
			get { return _descuento; }
			set { if (decimal.Equals(_descuento, value)) return; _descuento = value; OnPropertyChanged(DORVOLIO.API.ci.Descuento); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _documentoIntercambioNo = 0;

		[JsonProperty]
		[Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			get { return _documentoIntercambioNo; }
			set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoIntercambioNo); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _fechaInicio;

		[JsonProperty]
		[Column(DbType = "date")]
		public DateTime? FechaInicio
		{
			get { return _fechaInicio; }
			// Nullable comparison: null against null counts as equal and is skipped, while null
			// against a date, in either direction, raises the notification.
			set { if (_fechaInicio == value) return; _fechaInicio = value; OnPropertyChanged(DORVOLIO.API.ci.FechaInicio); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observacion = null;

		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion
		{
			get { return _observacion; }
			// The ordinal comparison is case-sensitive, so changing "abc" to "ABC" raises a
			// notification; Observacion starts null and its column does not set IsNullable=false.
			set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(DORVOLIO.API.ci.Observacion); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _saldo = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(16,4)")]
		public decimal Saldo
		{
			get { return _saldo; }
			set { if (decimal.Equals(_saldo, value)) return; _saldo = value; OnPropertyChanged(DORVOLIO.API.ci.Saldo); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _servidorActualizar = 0;

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte ServidorActualizar
		{
			get { return _servidorActualizar; }
			set { if (_servidorActualizar == value) return; _servidorActualizar = value; OnPropertyChanged(DORVOLIO.API.ci.ServidorActualizar); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _subTiendaID = "";

		[JsonProperty]
		[Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID
		{
			get { return _subTiendaID; }
			set { if (string.Equals(_subTiendaID, value, StringComparison.Ordinal)) return; _subTiendaID = value; OnPropertyChanged(DORVOLIO.API.ci.SubTiendaID); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _total = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(16,4)")]
		public decimal Total
		{
			get { return _total; }
			set { if (decimal.Equals(_total, value)) return; _total = value; OnPropertyChanged(DORVOLIO.API.ci.Total); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _vale = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(16,4)")]
		public decimal Vale
		{
			get { return _vale; }
			set { if (decimal.Equals(_vale, value)) return; _vale = value; OnPropertyChanged(DORVOLIO.API.ci.Vale); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _vez = 0;

		/// <summary>
		/// Vez has no Column attribute, so FreeSql maps it by its name and CLR type.
		/// </summary>
		[JsonProperty]
		public uint Vez
		{
			get { return _vez; }
			set { if (_vez == value) return; _vez = value; OnPropertyChanged(DORVOLIO.API.ci.Vez); }
		}
	}
}
