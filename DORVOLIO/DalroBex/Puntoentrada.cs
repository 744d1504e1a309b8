/*
 * Maps one row of the puntoentrada table for FreeSql and Newtonsoft.Json with the same pattern as
 * Punto. It uses private backing fields and opt-in JSON properties, and its setters skip equal
 * values and otherwise call OnPropertyChanged with the matching DORVOLIO.API.ci key. Here the key
 * DocumentoNo is an identity column generated by the database, and EmpresaID is an ordinary
 * column. DisableSyncStructure keeps FreeSql from creating or altering the table, so the
 * attributes must match the existing schema.
 */
using System;
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

// ReSharper disable PossiblyMistakenUseOfParamsMethod
namespace DalroBex
{
	/// <summary>
	/// Only the fifteen properties marked JsonProperty are serialized; the backing fields are left
	/// out.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "puntoentrada", DisableSyncStructure = true)]
	public class Puntoentrada : DORVOLIO.Models.Dto.DataTableBase
	{

		/// <summary>
		/// Has no initializer, so like any ulong field it starts at 0, which is what an unsaved row
		/// holds.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNo;

		/// <summary>
		/// IsIdentity makes the database generate this value, and FreeSql leaves identity columns
		/// out of the INSERT it builds, so a value set here before insert is not written.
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
		/// DocumentoIntercambioNo is a signed long, while the other document numbers here are
		/// unsigned ulong; a negative value has no ulong equivalent, so keep that in mind when
		/// copying between them.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			get { return _documentoIntercambioNo; }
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
		private ulong _documentoOrigenNo = 0;

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo
		{
			get { return _documentoOrigenNo; }
			set { if (_documentoOrigenNo == value) return; _documentoOrigenNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoOrigenNo); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _documentoOrigenTipo = "";

		[JsonProperty]
		[Column(StringLength = 40, IsNullable = false)]
		public string DocumentoOrigenTipo
		{
			get { return _documentoOrigenTipo; }
			set { if (string.Equals(_documentoOrigenTipo, value, StringComparison.Ordinal)) return; _documentoOrigenTipo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoOrigenTipo); }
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
			set { if (_fecha == value) return; _fecha = value; OnPropertyChanged(DORVOLIO.API.ci.Fecha); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observacion = null;

		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion
		{
			get { return _observacion; }
			set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(DORVOLIO.API.ci.Observacion); }
		}


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _operadorID = 0;

		/// <summary>
		/// OperadorID has no Column attribute, so FreeSql maps it by its name and its ushort type.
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
		private ushort _verificadorID = 0;

		/// <summary>
		/// VerificadorID likewise has no Column attribute and is mapped by its name and ushort
		/// type; it starts at 0.
		/// </summary>
		[JsonProperty]
		public ushort VerificadorID
		{
			get { return _verificadorID; }
			set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(DORVOLIO.API.ci.VerificadorID); }
		}
	}
}
