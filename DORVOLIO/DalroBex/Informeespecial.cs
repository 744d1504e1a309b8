/*
 * Maps one row of the informeespecial table to an object for FreeSql and Newtonsoft.Json. It keeps
 * string, flag and number columns keyed by a short string ID. Every property setter checks its
 * backing field first and returns on an equal value. Otherwise it stores the new value and passes
 * the matching PropertyNames constant to OnPropertyChanged. Repeated assignments of the same value
 * therefore raise no notification. Only the properties marked JsonProperty are serialized; the
 * backing fields are not.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DalroBex {
	/// <summary>
	/// DisableSyncStructure keeps FreeSql from creating or altering the table from this class.
	/// Column lengths and types here must therefore be kept in step with the existing table by
	/// hand.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "informeespecial", DisableSyncStructure = true)]
	public class Informeespecial : DataTableBase {

		/// <summary>
		/// The key column allows at most 10 characters, far shorter than the 180 used by the
		/// impresoraservidor key.
		/// </summary>
		[JsonProperty, Column(StringLength = 10, IsNullable = false, IsPrimary = true)]
		public string ID {
			get => _iD;
			set {
				// string.Equals treats null and "" as different, so setting null over the initial
				// "" raises a change.
				if (string.Equals(_iD, value, StringComparison.Ordinal)) return;
				_iD = value;
				OnPropertyChanged(PropertyNames.ID);
			}
		}
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string ContenidoMD5 {
			get => _contenidoMD5;
			set {
				if (string.Equals(_contenidoMD5, value, StringComparison.Ordinal)) return;
				_contenidoMD5 = value;
				OnPropertyChanged(PropertyNames.ContenidoMD5);
			}
		}
		/// <summary>
		/// The flag is held as sbyte over a tinyint(1) column, not as bool, so values other than 0
		/// and 1 pass through unchanged.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Extra {
			get => _extra;
			set {
				if (_extra == value) return;
				_extra = value;
				OnPropertyChanged(PropertyNames.Extra);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Familia {
			get => _familia;
			set {
				if (string.Equals(_familia, value, StringComparison.Ordinal)) return;
				_familia = value;
				OnPropertyChanged(PropertyNames.Familia);
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string InformeProcesadorID {
			get => _informeProcesadorID;
			set {
				if (string.Equals(_informeProcesadorID, value, StringComparison.Ordinal)) return;
				_informeProcesadorID = value;
				OnPropertyChanged(PropertyNames.InformeProcesadorID);
			}
		}
		/// <summary>
		/// The negative length asks FreeSql for an unbounded text column instead of a fixed-length
		/// varchar.
		/// </summary>
		[JsonProperty, Column(StringLength = -2)]
		public string InformeRPT {
			get => _informeRPT;
			set {
				if (string.Equals(_informeRPT, value, StringComparison.Ordinal)) return;
				_informeRPT = value;
				OnPropertyChanged(PropertyNames.InformeRPT);
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string InformeVersion {
			get => _informeVersion;
			set {
				if (string.Equals(_informeVersion, value, StringComparison.Ordinal)) return;
				_informeVersion = value;
				OnPropertyChanged(PropertyNames.InformeVersion);
			}
		}
		[JsonProperty, Column(StringLength = 80, IsNullable = false)]
		public string Nombre {
			get => _nombre;
			set {
				if (string.Equals(_nombre, value, StringComparison.Ordinal)) return;
				_nombre = value;
				OnPropertyChanged(PropertyNames.Nombre);
			}
		}
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion {
			get => _observacion;
			set {
				if (string.Equals(_observacion, value, StringComparison.Ordinal)) return;
				_observacion = value;
				OnPropertyChanged(PropertyNames.Observacion);
			}
		}
		/// <summary>
		/// With no Column attribute, the column type comes from FreeSql's default mapping for
		/// ushort.
		/// </summary>
		[JsonProperty]
		public ushort PaisID {
			get => _paisID;
			set {
				if (_paisID == value) return;
				_paisID = value;
				OnPropertyChanged(PropertyNames.PaisID);
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string TiempoActualizado {
			get => _tiempoActualizado;
			set {
				if (string.Equals(_tiempoActualizado, value, StringComparison.Ordinal)) return;
				_tiempoActualizado = value;
				OnPropertyChanged(PropertyNames.TiempoActualizado);
			}
		}
		[JsonProperty]
		public ushort Tipo {
			get => _tipo;
			set {
				if (_tipo == value) return;
				_tipo = value;
				OnPropertyChanged(PropertyNames.Tipo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _iD = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _contenidoMD5 = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _extra = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _familia = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _informeProcesadorID = "";
		/// <summary>
		/// This field and _observacion start as null, matching the only two string columns here not
		/// marked IsNullable = false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _informeRPT = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _informeVersion = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _nombre = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observacion = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _paisID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _tiempoActualizado = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _tipo = 0;
	}
}
