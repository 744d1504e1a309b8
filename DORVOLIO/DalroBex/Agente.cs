/*
 * Agente is a row type for the "agente" table with persisted columns that can also be serialized
 * to JSON. It holds an ID, a class ID, contact, address and login fields, a blocked flag, two
 * language codes and a free-text note. Each public property is backed by a private field. A setter
 * returns early when the new value equals the stored one; otherwise it stores the value and passes
 * the property's name from the nested ci constants to the inherited OnPropertyChanged. No other
 * logic runs, so only the initial field values and the column attributes shape the data.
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
	/// OptIn means Newtonsoft.Json serializes only members marked [JsonProperty], which here is
	/// every public property. Name binds the class to the "agente" table, and DisableSyncStructure
	/// stops FreeSql's code-first sync from creating or altering that table from this class.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name="agente", DisableSyncStructure = true)]
	public class Agente : DataTableBase {
		/// <summary>
		/// Holds one string constant per property, spelled exactly like the property. Setters use
		/// these to name the property they changed, so renaming a property without updating its
		/// constant leaves the reported name stale.
		/// </summary>
		public class ci
		{
			public const string AgenteID = "AgenteID";
			public const string Bloqueado = "Bloqueado";
			public const string CIF = "CIF";
			public const string ClaseID = "ClaseID";
			public const string CodigoPostal = "CodigoPostal";
			public const string Contrasena = "Contrasena";
			public const string Domicilio = "Domicilio";
			public const string Email = "Email";
			public const string Fax = "Fax";
			public const string Idioma = "Idioma";
			public const string IdiomaSerie = "IdiomaSerie";
			public const string IM = "IM";
			public const string Nombre = "Nombre";
			public const string Observacion = "Observacion";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string Telefono = "Telefono";
			public const string Telefono2 = "Telefono2";
			public const string Web = "Web";
		}

		/// <summary>
		/// Primary key of the table, limited by ushort to 0–65535.
		/// </summary>
		[JsonProperty, Column(IsPrimary = true)]
		public ushort AgenteID { 
			get { return _agenteID; }
			// The guard means assigning the current value raises no change notification; only a
			// real change reaches OnPropertyChanged.
			set {
				if (_agenteID == value) return;
				_agenteID = value;
				OnPropertyChanged(ci.AgenteID);
			}
		}
		/// <summary>
		/// Stored as sbyte (−128 to 127) but mapped to a tinyint(1) column. No code here limits it
		/// to 0 or 1.
		/// </summary>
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
		/// StringLength sets the column width and IsNullable = false makes it NOT NULL. The setter
		/// itself enforces neither, so a longer string or null is only caught, if at all, when the
		/// row is written.
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string CIF { 
			get { return _cif; }
			set {
				// Ordinal comparison is case-sensitive and treats null and "" as different.
				// Changing "b12" to "B12", or "" to null, therefore raises a notification.
				if (string.Equals(_cif, value, StringComparison.Ordinal)) return;
				_cif = value;
				OnPropertyChanged(ci.CIF);
			}
		}
		/// <summary>
		/// No Column attribute, so FreeSql maps it by its property name with default settings. The
		/// field starts at 1, not 0.
		/// </summary>
		[JsonProperty]
		public ushort ClaseID { 
			get { return _claseID; }
			set {
				if (_claseID == value) return;
				_claseID = value;
				OnPropertyChanged(ci.ClaseID);
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string CodigoPostal { 
			get { return _codigoPostal; }
			set {
				if (string.Equals(_codigoPostal, value, StringComparison.Ordinal)) return;
				_codigoPostal = value;
				OnPropertyChanged(ci.CodigoPostal);
			}
		}
		/// <summary>
		/// Same 40-character, NOT NULL string pattern as the contact fields. Nothing in this class
		/// transforms the value on set.
		/// </summary>
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Contrasena { 
			get { return _contrasena; }
			set {
				if (string.Equals(_contrasena, value, StringComparison.Ordinal)) return;
				_contrasena = value;
				OnPropertyChanged(ci.Contrasena);
			}
		}
		[JsonProperty, Column(StringLength = 120, IsNullable = false)]
		public string Domicilio { 
			get { return _domicilio; }
			set {
				if (string.Equals(_domicilio, value, StringComparison.Ordinal)) return;
				_domicilio = value;
				OnPropertyChanged(ci.Domicilio);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Email { 
			get { return _email; }
			set {
				if (string.Equals(_email, value, StringComparison.Ordinal)) return;
				_email = value;
				OnPropertyChanged(ci.Email);
			}
		}
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Fax { 
			get { return _fax; }
			set {
				if (string.Equals(_fax, value, StringComparison.Ordinal)) return;
				_fax = value;
				OnPropertyChanged(ci.Fax);
			}
		}
		/// <summary>
		/// Both language fields are plain sbyte columns with default mapping, and both start at 0.
		/// </summary>
		[JsonProperty]
		public sbyte Idioma { 
			get { return _idioma; }
			set {
				if (_idioma == value) return;
				_idioma = value;
				OnPropertyChanged(ci.Idioma);
			}
		}
		[JsonProperty]
		public sbyte IdiomaSerie { 
			get { return _idiomaSerie; }
			set {
				if (_idiomaSerie == value) return;
				_idiomaSerie = value;
				OnPropertyChanged(ci.IdiomaSerie);
			}
		}
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string IM { 
			get { return _im; }
			set {
				if (string.Equals(_im, value, StringComparison.Ordinal)) return;
				_im = value;
				OnPropertyChanged(ci.IM);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Nombre { 
			get { return _nombre; }
			set {
				if (string.Equals(_nombre, value, StringComparison.Ordinal)) return;
				_nombre = value;
				OnPropertyChanged(ci.Nombre);
			}
		}
		/// <summary>
		/// This is the only text column without IsNullable = false, so the database may hold null
		/// here.
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion { 
			get { return _observacion; }
			set {
				// Because the field starts as null, assigning "" is a change and fires
				// OnPropertyChanged, and assigning null back fires it again.
				if (string.Equals(_observacion, value, StringComparison.Ordinal)) return;
				_observacion = value;
				OnPropertyChanged(ci.Observacion);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Poblacion { 
			get { return _poblacion; }
			set {
				if (string.Equals(_poblacion, value, StringComparison.Ordinal)) return;
				_poblacion = value;
				OnPropertyChanged(ci.Poblacion);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Provincia { 
			get { return _provincia; }
			set {
				if (string.Equals(_provincia, value, StringComparison.Ordinal)) return;
				_provincia = value;
				OnPropertyChanged(ci.Provincia);
			}
		}
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Telefono { 
			get { return _telefono; }
			set {
				if (string.Equals(_telefono, value, StringComparison.Ordinal)) return;
				_telefono = value;
				OnPropertyChanged(ci.Telefono);
			}
		}
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Telefono2 { 
			get { return _telefono2; }
			set {
				if (string.Equals(_telefono2, value, StringComparison.Ordinal)) return;
				_telefono2 = value;
				OnPropertyChanged(ci.Telefono2);
			}
		}
		/// <summary>
		/// Last property. Like the other text columns it is 60 characters and NOT NULL, and its
		/// field starts at "".
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Web { 
			get { return _web; }
			set {
				if (string.Equals(_web, value, StringComparison.Ordinal)) return;
				_web = value;
				OnPropertyChanged(ci.Web);
			}
		}

		/// <summary>
		/// Backing fields are hidden from the debugger's variable view, so the public properties
		/// show the values. Their initializers are the values a new instance has before any setter
		/// runs, and they raise no notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _agenteID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _bloqueado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _cif = "";
		/// <summary>
		/// A new Agente starts with ClaseID 1, not 0, unlike AgenteID.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _claseID = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _codigoPostal = "";
		/// <summary>
		/// A new row starts with this fixed non-empty string rather than "", so Contrasena is never
		/// empty unless a caller sets it so.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _contrasena = "YOUR_DEFAULT_PASSWORD_HASH";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _domicilio = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _email = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _fax = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _idioma = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _idiomaSerie = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _im = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _nombre = "";
		/// <summary>
		/// The only string field starting as null; every other text field starts as "" to match its
		/// NOT NULL column.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _observacion = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _poblacion = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _provincia = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _telefono = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _telefono2 = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _web = "";
	}
}
