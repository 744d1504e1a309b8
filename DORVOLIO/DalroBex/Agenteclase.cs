/*
 * Agenteclase is a row type for the "agenteclase" table, built on the same pattern as Agente. Its
 * properties hold an ID, a warehouse ID, a blocked flag, a decimal commission, two name columns, a
 * note, parent fields and two short text fields. Each setter skips equal values and otherwise
 * stores the value and reports the name from ci to the inherited OnPropertyChanged. Only fields
 * marked [JsonProperty] take part in JSON serialization.
 */
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq.Expressions;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DalroBex {
	/// <summary>
	/// Bound to the "agenteclase" table, with FreeSql schema sync turned off.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name="agenteclase", DisableSyncStructure = true)]
	public class Agenteclase : DataTableBase {
		/// <summary>
		/// One constant per property name, used by the setters below when they report a change.
		/// </summary>
		public class ci
		{
			public const string AlmacenID = "AlmacenID";
			public const string Bloqueado = "Bloqueado";
			public const string ClaseID = "ClaseID";
			public const string Comision = "Comision";
			public const string NombreCN = "NombreCN";
			public const string NombreES = "NombreES";
			public const string Observacion = "Observacion";
			public const string PadreGrupo = "PadreGrupo";
			public const string PadreID = "PadreID";
			public const string PoderesPrecioUsado = "PoderesPrecioUsado";
			public const string TabletaPoderes = "TabletaPoderes";
		}

		/// <summary>
		/// Primary key here. Agente also has a ushort ClaseID, but no relation between the two is
		/// declared in these classes.
		/// </summary>
		[JsonProperty, Column(IsPrimary = true)]
		public ushort ClaseID { 
			get { return _claseID; }
			set {
				if (_claseID == value) return;
				_claseID = value;
				OnPropertyChanged(ci.ClaseID);
			}
		}
		[JsonProperty]
		public ushort AlmacenID { 
			get { return _almacenID; }
			set {
				if (_almacenID == value) return;
				_almacenID = value;
				OnPropertyChanged(ci.AlmacenID);
			}
		}
		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte Bloqueado { 
			get { return _bloqueado; }
			set {
				if (_bloqueado == value) return;
				_bloqueado = value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}
		/// <summary>
		/// decimal(5,2) allows three integer digits and two decimals, so values run up to 999.99.
		/// For example, 12.5 is stored as 12.50.
		/// </summary>
		[JsonProperty, Column(DbType="decimal(5,2)")]
		public decimal Comision { 
			get { return _comision; }
			set {
				// decimal.Equals compares numeric value, not scale. Setting 5.0M when 5.00M is
				// stored raises no notification.
				if (decimal.Equals(_comision, value)) return;
				_comision = value;
				OnPropertyChanged(ci.Comision);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string NombreCN { 
			get { return _nombreCN; }
			set {
				if (string.Equals(_nombreCN, value, StringComparison.Ordinal)) return;
				_nombreCN = value;
				OnPropertyChanged(ci.NombreCN);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string NombreES { 
			get { return _nombreES; }
			set {
				if (string.Equals(_nombreES, value, StringComparison.Ordinal)) return;
				_nombreES = value;
				OnPropertyChanged(ci.NombreES);
			}
		}
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion { 
			get { return _observacion; }
			set {
				if (string.Equals(_observacion, value, StringComparison.Ordinal)) return;
				_observacion = value;
				OnPropertyChanged(ci.Observacion);
			}
		}
		/// <summary>
		/// A 1024-character, NOT NULL string whose field defaults to the text "0". It is not a
		/// number, and the setter does no parsing.
		/// </summary>
		[JsonProperty, Column(StringLength = 1024, IsNullable = false)]
		public string PadreGrupo { 
			get { return _padreGrupo; }
			set {
				if (string.Equals(_padreGrupo, value, StringComparison.Ordinal)) return;
				_padreGrupo = value;
				OnPropertyChanged(ci.PadreGrupo);
			}
		}
		/// <summary>
		/// Numeric parent ID, starting at 0, kept separately from the text PadreGrupo. Nothing here
		/// keeps the two consistent.
		/// </summary>
		[JsonProperty]
		public ushort PadreID { 
			get { return _padreID; }
			set {
				if (_padreID == value) return;
				_padreID = value;
				OnPropertyChanged(ci.PadreID);
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string PoderesPrecioUsado { 
			get { return _poderesPrecioUsado; }
			set {
				if (string.Equals(_poderesPrecioUsado, value, StringComparison.Ordinal)) return;
				_poderesPrecioUsado = value;
				OnPropertyChanged(ci.PoderesPrecioUsado);
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string TabletaPoderes { 
			get { return _tabletaPoderes; }
			set {
				if (string.Equals(_tabletaPoderes, value, StringComparison.Ordinal)) return;
				_tabletaPoderes = value;
				OnPropertyChanged(ci.TabletaPoderes);
			}
		}

		/// <summary>
		/// Initial values for a new instance: ClaseID and AlmacenID start at 1, and Comision starts
		/// at 0.00.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _claseID = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _almacenID = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _bloqueado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _comision = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _nombreCN = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _nombreES = "";
		/// <summary>
		/// As in Agente, the column may accept a real null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _observacion = null;
		/// <summary>
		/// Starts as the string "0" rather than "", so a new row never sends an empty PadreGrupo.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _padreGrupo = "0";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _padreID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _poderesPrecioUsado = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _tabletaPoderes = "";
	}
}
