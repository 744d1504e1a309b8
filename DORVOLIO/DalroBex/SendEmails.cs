/*
 * Two database-mapped records are defined here: supplier login rows in table proveedorlogin and
 * supplier branch rows in table proveedorsucursal. Both follow the same pattern. Each public
 * property wraps a private backing field. Each setter compares the incoming value with the stored
 * one. Only when they differ does it store the value and call the inherited OnPropertyChanged with
 * that property's name, taken from the nested ci constants. The FreeSql Table and Column
 * attributes describe the schema, and Newtonsoft serializes only members marked JsonProperty,
 * because of OptIn. The Proveedorsucursal.SucursalID key has the same type as
 * Proveedorlogin.SucursalID.
 */
using System;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
	/// <summary>
	/// Proveedor login.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "proveedorlogin", DisableSyncStructure = true)]
	public class Proveedorlogin : DataTableBase
	{
		/// <summary>
		/// Holds the property-name strings that setters pass to OnPropertyChanged, so every
		/// notification uses one spelling. Each constant equals its property name exactly, so
		/// renaming a property means updating its constant too, or notifications will carry a stale
		/// name.
		/// </summary>
		public class ci
		{
			public const string Bloqueado = "Bloqueado";
			public const string Contrasena = "Contrasena";
			public const string Email = "Email";
			public const string EmpresaID = "EmpresaID";
			public const string Idioma = "Idioma";
			public const string IdiomaSerie = "IdiomaSerie";
			public const string IM = "IM";
			public const string LastLoginInfo = "LastLoginInfo";
			public const string LastLoginTime = "LastLoginTime";
			public const string LoginID = "LoginID";
			public const string Nombre = "Nombre";
			public const string Observacion = "Observacion";
			public const string SucursalID = "SucursalID";
			public const string Telefono = "Telefono";
			public const string Web = "Web";
		}
		/// <summary>
		/// Forms the composite primary key together with Nombre. The unsigned bigint(12) column
		/// maps to ulong, so the value can never be negative.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
		public ulong EmpresaID
		{
			get { return _empresaID; }
			set
			{
				// Value-type equality check: assigning the current value again raises no
				// notification. For example, setting 5 twice raises a change only the first time.
				if (_empresaID != value)
				{
					_empresaID = value;
					OnPropertyChanged(ci.EmpresaID);
				}
			}
		}

		/// <summary>
		/// Second half of the composite primary key. The string is limited to 18 characters and not
		/// nullable in the database, but the setter itself checks neither length nor null.
		/// </summary>
		[JsonProperty, Column(StringLength = 18,IsPrimary = true, IsNullable = false)]
		public string Nombre
		{
			get { return _nombre; }
			set
			{
				// Ordinal comparison is case-sensitive and culture-independent, so changing "Ana"
				// to "ana" counts as a change and raises a notification. A null value compared
				// with the default "" is also a change.
				if (!string.Equals(_nombre, value, StringComparison.Ordinal))
				{
					_nombre = value;
					OnPropertyChanged(ci.Nombre);
				}
			}
		}

		/// <summary>
		/// Stored as tinyint(1) and exposed as sbyte rather than bool, so any value from -128 to
		/// 127 round-trips unchanged. The code gives no meaning to values other than 0.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get { return _bloqueado; }
			set
			{
				if (_bloqueado != value)
				{
					_bloqueado = value;
					OnPropertyChanged(ci.Bloqueado);
				}
			}
		}

		/// <summary>
		/// A 40-character, non-nullable column. The setter stores whatever string it receives
		/// as-is, with no transformation.
		/// </summary>
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Contrasena
		{
			get { return _contrasena; }
			set
			{
				if (!string.Equals(_contrasena, value, StringComparison.Ordinal))
				{
					_contrasena = value;
					OnPropertyChanged(ci.Contrasena);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Email
		{
			get { return _email; }
			set
			{
				if (!string.Equals(_email, value, StringComparison.Ordinal))
				{
					_email = value;
					OnPropertyChanged(ci.Email);
				}
			}
		}

		/// <summary>
		/// Has no Column attribute, so FreeSql maps it by its property name and CLR type defaults.
		/// </summary>
		[JsonProperty]
		public sbyte Idioma
		{
			get { return _idioma; }
			set
			{
				if (_idioma != value)
				{
					_idioma = value;
					OnPropertyChanged(ci.Idioma);
				}
			}
		}

		[JsonProperty]
		public sbyte IdiomaSerie
		{
			get { return _idiomaSerie; }
			set
			{
				if (_idiomaSerie != value)
				{
					_idiomaSerie = value;
					OnPropertyChanged(ci.IdiomaSerie);
				}
			}
		}

		/// <summary>
		/// Like the other non-nullable strings, it starts as "" so that a new instance already
		/// satisfies the NOT NULL mapping before anything is assigned.
		/// </summary>
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string IM
		{
			get { return _im; }
			set
			{
				if (!string.Equals(_im, value, StringComparison.Ordinal))
				{
					_im = value;
					OnPropertyChanged(ci.IM);
				}
			}
		}

		/// <summary>
		/// Up to 200 characters in the column. The setter only stores the value and raises the
		/// notification.
		/// </summary>
		[JsonProperty, Column(StringLength = 200, IsNullable = false)]
		public string LastLoginInfo
		{
			get { return _lastLoginInfo; }
			set
			{
				if (!string.Equals(_lastLoginInfo, value, StringComparison.Ordinal))
				{
					_lastLoginInfo = value;
					OnPropertyChanged(ci.LastLoginInfo);
				}
			}
		}

		/// <summary>
		/// The backing field starts as null.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? LastLoginTime
		{
			get { return _lastLoginTime; }
			set
			{
				// Nullable.Equals treats two nulls as equal and compares the DateTime values
				// otherwise. Clearing an already-null value therefore raises nothing, while null
				// to any date, or one date to another, does raise a change.
				if (!Nullable.Equals(_lastLoginTime, value))
				{
					_lastLoginTime = value;
					OnPropertyChanged(ci.LastLoginTime);
				}
			}
		}

		/// <summary>
		/// Marked IsIdentity, so the database generates the value on insert. It is still not part
		/// of the primary key, which stays EmpresaID plus Nombre.
		/// </summary>
		[JsonProperty, Column(IsIdentity = true)]
		public uint LoginID
		{
			get { return _loginID; }
			set
			{
				if (_loginID != value)
				{
					_loginID = value;
					OnPropertyChanged(ci.LoginID);
				}
			}
		}

		/// <summary>
		/// Observacion is the only string here without IsNullable = false, and its backing field
		/// starts as null rather than "", so a new record carries no observation text.
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion
		{
			get { return _observacion; }
			set
			{
				if (!string.Equals(_observacion, value, StringComparison.Ordinal))
				{
					_observacion = value;
					OnPropertyChanged(ci.Observacion);
				}
			}
		}

		/// <summary>
		/// No Column attribute, so FreeSql maps it by convention. It is a ushort, the same type
		/// used by Proveedorsucursal.SucursalID.
		/// </summary>
		[JsonProperty]
		public ushort SucursalID
		{
			get { return _sucursalID; }
			set
			{
				if (_sucursalID != value)
				{
					_sucursalID = value;
					OnPropertyChanged(ci.SucursalID);
				}
			}
		}

		/// <summary>
		/// A 40-character, non-nullable text column. It follows the same
		/// ordinal-compare-then-notify setter as the other strings.
		/// </summary>
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Telefono
		{
			get { return _telefono; }
			set
			{
				if (!string.Equals(_telefono, value, StringComparison.Ordinal))
				{
					_telefono = value;
					OnPropertyChanged(ci.Telefono);
				}
			}
		}

		/// <summary>
		/// The last mapped property of the login record, limited to 60 characters.
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Web
		{
			get { return _web; }
			set
			{
				if (!string.Equals(_web, value, StringComparison.Ordinal))
				{
					_web = value;
					OnPropertyChanged(ci.Web);
				}
			}
		}
		/// <summary>
		/// DebuggerBrowsable Never hides these backing fields in debugger views, so only the
		/// properties show. The initializers define a new record's defaults: zeros for numbers and
		/// "" for required strings.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ulong _empresaID = 0UL;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _nombre = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private sbyte _bloqueado = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _contrasena = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _email = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private sbyte _idioma = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private sbyte _idiomaSerie = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _im = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _lastLoginInfo = "";
		/// <summary>
		/// Left at null by default, so a new login record has no last-login time until one is
		/// assigned.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private DateTime? _lastLoginTime;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private uint _loginID = 0U;
		/// <summary>
		/// Explicitly null to match the nullable Observacion mapping, unlike the "" defaults of the
		/// other strings.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _observacion = null;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ushort _sucursalID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _telefono = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _web = "";
	}

	/// <summary>
	/// Proveedor sucursal.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "proveedorsucursal", DisableSyncStructure = true)]
	public class Proveedorsucursal : DataTableBase
	{
		/// <summary>
		/// The branch record's own set of property-name constants, passed to OnPropertyChanged by
		/// its setters. Email, IM, Observacion, Telefono and Web share names with the login
		/// record's constants but belong to a different nested class.
		/// </summary>
		public class ci
		{
			public const string CodigoPostal = "CodigoPostal";
			public const string CountryID = "CountryID";
			public const string Domicilio = "Domicilio";
			public const string Email = "Email";
			public const string EmpresaID = "EmpresaID";
			public const string Fax = "Fax";
			public const string IM = "IM";
			public const string NombreCN = "NombreCN";
			public const string NombreES = "NombreES";
			public const string Observacion = "Observacion";
			public const string Pais = "Pais";
			public const string PersonaContacto = "PersonaContacto";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string SucursalID = "SucursalID";
			public const string Telefono = "Telefono";
			public const string Telefono2 = "Telefono2";
			public const string Web = "Web";
		}
		/// <summary>
		/// First part of the composite key (EmpresaID, SucursalID), using the same unsigned
		/// bigint(12) mapping as the login record.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
		public ulong EmpresaID
		{
			get { return _empresaID; }
			set
			{
				if (_empresaID != value)
				{
					_empresaID = value;
					OnPropertyChanged(ci.EmpresaID);
				}
			}
		}

		/// <summary>
		/// Second key column. No DbType is given, so the ushort is mapped by FreeSql's default for
		/// that type, covering 0 to 65535.
		/// </summary>
		[JsonProperty, Column(IsPrimary = true)]
		public ushort SucursalID
		{
			get { return _sucursalID; }
			set
			{
				if (_sucursalID != value)
				{
					_sucursalID = value;
					OnPropertyChanged(ci.SucursalID);
				}
			}
		}

		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string CodigoPostal
		{
			get { return _codigoPostal; }
			set
			{
				if (!string.Equals(_codigoPostal, value, StringComparison.Ordinal))
				{
					_codigoPostal = value;
					OnPropertyChanged(ci.CodigoPostal);
				}
			}
		}

		/// <summary>
		/// A two-character, non-nullable column. The setter does not check the length or the case
		/// of the value.
		/// </summary>
		[JsonProperty, Column(StringLength = 2, IsNullable = false)]
		public string CountryID
		{
			get { return _countryID; }
			set
			{
				if (!string.Equals(_countryID, value, StringComparison.Ordinal))
				{
					_countryID = value;
					OnPropertyChanged(ci.CountryID);
				}
			}
		}

		[JsonProperty, Column(StringLength = 120, IsNullable = false)]
		public string Domicilio
		{
			get { return _domicilio; }
			set
			{
				if (!string.Equals(_domicilio, value, StringComparison.Ordinal))
				{
					_domicilio = value;
					OnPropertyChanged(ci.Domicilio);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Email
		{
			get { return _email; }
			set
			{
				if (!string.Equals(_email, value, StringComparison.Ordinal))
				{
					_email = value;
					OnPropertyChanged(ci.Email);
				}
			}
		}

		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Fax
		{
			get { return _fax; }
			set
			{
				if (!string.Equals(_fax, value, StringComparison.Ordinal))
				{
					_fax = value;
					OnPropertyChanged(ci.Fax);
				}
			}
		}

		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string IM
		{
			get { return _im; }
			set
			{
				if (!string.Equals(_im, value, StringComparison.Ordinal))
				{
					_im = value;
					OnPropertyChanged(ci.IM);
				}
			}
		}

		/// <summary>
		/// NombreCN and NombreES are separate 60-character columns with the same setter logic, so
		/// either can change without notifying the other.
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string NombreCN
		{
			get { return _nombreCN; }
			set
			{
				if (!string.Equals(_nombreCN, value, StringComparison.Ordinal))
				{
					_nombreCN = value;
					OnPropertyChanged(ci.NombreCN);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string NombreES
		{
			get { return _nombreES; }
			set
			{
				if (!string.Equals(_nombreES, value, StringComparison.Ordinal))
				{
					_nombreES = value;
					OnPropertyChanged(ci.NombreES);
				}
			}
		}

		/// <summary>
		/// As in the login record, this is the only nullable text column here, and it starts as
		/// null.
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion
		{
			get { return _observacion; }
			set
			{
				if (!string.Equals(_observacion, value, StringComparison.Ordinal))
				{
					_observacion = value;
					OnPropertyChanged(ci.Observacion);
				}
			}
		}

		/// <summary>
		/// A free-text column of up to 60 characters, independent of CountryID. Setting one does
		/// not update or validate the other.
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Pais
		{
			get { return _pais; }
			set
			{
				if (!string.Equals(_pais, value, StringComparison.Ordinal))
				{
					_pais = value;
					OnPropertyChanged(ci.Pais);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string PersonaContacto
		{
			get { return _personaContacto; }
			set
			{
				if (!string.Equals(_personaContacto, value, StringComparison.Ordinal))
				{
					_personaContacto = value;
					OnPropertyChanged(ci.PersonaContacto);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Poblacion
		{
			get { return _poblacion; }
			set
			{
				if (!string.Equals(_poblacion, value, StringComparison.Ordinal))
				{
					_poblacion = value;
					OnPropertyChanged(ci.Poblacion);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Provincia
		{
			get { return _provincia; }
			set
			{
				if (!string.Equals(_provincia, value, StringComparison.Ordinal))
				{
					_provincia = value;
					OnPropertyChanged(ci.Provincia);
				}
			}
		}

		/// <summary>
		/// Telefono and Telefono2 are distinct columns with distinct constants, so a change to
		/// either one raises only its own name.
		/// </summary>
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Telefono
		{
			get { return _telefono; }
			set
			{
				if (!string.Equals(_telefono, value, StringComparison.Ordinal))
				{
					_telefono = value;
					OnPropertyChanged(ci.Telefono);
				}
			}
		}

		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string Telefono2
		{
			get { return _telefono2; }
			set
			{
				if (!string.Equals(_telefono2, value, StringComparison.Ordinal))
				{
					_telefono2 = value;
					OnPropertyChanged(ci.Telefono2);
				}
			}
		}

		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string Web
		{
			get { return _web; }
			set
			{
				if (!string.Equals(_web, value, StringComparison.Ordinal))
				{
					_web = value;
					OnPropertyChanged(ci.Web);
				}
			}
		}
		/// <summary>
		/// Default values for a new branch record: zero keys, "" for every NOT NULL string and null
		/// for Observacion. The fields are hidden from the debugger so that only the properties
		/// show.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ulong _empresaID = 0UL;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ushort _sucursalID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _codigoPostal = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _countryID = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _domicilio = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _email = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _fax = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _im = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _nombreCN = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _nombreES = "";
		/// <summary>
		/// Null by default, matching the nullable column mapping of Observacion.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _observacion = null;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _pais = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _personaContacto = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _poblacion = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _provincia = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _telefono = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _telefono2 = "";
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _web = "";
	}
}
