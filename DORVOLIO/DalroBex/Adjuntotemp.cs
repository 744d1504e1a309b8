/*
 * Maps one row of the adjuntotemp table with the same columns, types and change-checking setters
 * as Adjunto. Because DisableSyncStructure is set, FreeSql will not create or alter this table.
 * Newtonsoft writes only the members marked JsonProperty. A setter that receives the value it
 * already holds returns before calling OnPropertyChanged, so repeated identical assignments cause
 * no extra calls.
 */
namespace DalroBex {
	[Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
	[FreeSql.DataAnnotations.TableAttribute(DisableSyncStructure=true, Name="adjuntotemp")]
	public class Adjuntotemp : DORVOLIO.Models.Dto.DataTableBase {

		#region Properties

		/// <summary>
		/// The database generates this identity primary key on insert, and until then it reads 0
		/// because its field has no initializer.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(IsPrimary=true, IsIdentity=true)]
		public ulong AdjuntoID { get => _adjuntoID; set { if (ulong.Equals(_adjuntoID, value)) return; _adjuntoID = value; OnPropertyChanged(DORVOLIO.API.ci.AdjuntoID); }}
		/// <summary>
		/// Hiding each backing field in the debugger leaves only the property, which shows the same
		/// value.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _adjuntoID;

		[Newtonsoft.Json.JsonProperty]
		public ulong BinaryID { get => _binaryID; set { if (ulong.Equals(_binaryID, value)) return; _binaryID = value; OnPropertyChanged(DORVOLIO.API.ci.BinaryID); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _binaryID = 0L;

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=40, IsNullable=false)]
		public string ObjetoID { get => _objetoID; set { if (string.Equals(_objetoID, value, System.StringComparison.Ordinal)) return; _objetoID = value; OnPropertyChanged(DORVOLIO.API.ci.ObjetoID); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _objetoID = "";

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=40, IsNullable=false)]
		public string ObjetoTipo { get => _objetoTipo; set { if (string.Equals(_objetoTipo, value, System.StringComparison.Ordinal)) return; _objetoTipo = value; OnPropertyChanged(DORVOLIO.API.ci.ObjetoTipo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _objetoTipo = "";

		/// <summary>
		/// OrdenNo and Tipo are unsigned, so negative values cannot be stored. Setting either to 0
		/// on a fresh instance equals the default and triggers no OnPropertyChanged call.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public uint OrdenNo { get => _ordenNo; set { if (uint.Equals(_ordenNo, value)) return; _ordenNo = value; OnPropertyChanged(DORVOLIO.API.ci.OrdenNo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint _ordenNo = 0;

		[Newtonsoft.Json.JsonProperty]
		public ushort Tipo { get => _tipo; set { if (ushort.Equals(_tipo, value)) return; _tipo = value; OnPropertyChanged(DORVOLIO.API.ci.Tipo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _tipo = 0;

		/// <summary>
		/// Titulo is mapped to an 80-character column. Ordinal comparison treats "Foto" and "foto"
		/// as different, so that assignment stores the value and calls OnPropertyChanged.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=80, IsNullable=false)]
		public string Titulo { get => _titulo; set { if (string.Equals(_titulo, value, System.StringComparison.Ordinal)) return; _titulo = value; OnPropertyChanged(DORVOLIO.API.ci.Titulo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _titulo = "";
		#endregion

		#region Constructors

		/// <summary>
		/// The parameterless constructor lets serializers and FreeSql materialize rows, with the
		/// string fields starting as "" rather than null.
		/// </summary>
		public Adjuntotemp() { }

		#endregion
	}
}
