/*
 * Maps one row of the cadenatienda table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. Each column is a property over a private field. Its setter compares
 * the incoming value with the field and returns if they are equal; otherwise it stores the value
 * and passes the matching name from the nested ci class to OnPropertyChanged, inherited from
 * DataTableBase. DisableSyncStructure on the table attribute tells FreeSql not to create or alter
 * the table from this class. The column attributes therefore declare sizes and nullability without
 * reshaping the table.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// Cadena Tienda
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    [FreeSql.DataAnnotations.Table(Name = "cadenatienda", DisableSyncStructure = true)]
    public class Cadenatienda : DataTableBase
    {
        /// <summary>
        /// Holds each column name as a constant whose text equals its property name, so
        /// notifications and other code can refer to a column without a hand-typed literal. The
        /// constants are plain strings rather than nameof, so renaming a property means editing its
        /// constant as well.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants are in alphabetical order, unlike the properties, which start with the
            /// key CadenaTiendaID; the order of the constants does not affect the mapping.
            /// </summary>
            public const string Bloqueado = "Bloqueado";
            public const string CadenaTiendaID = "CadenaTiendaID";
            public const string CodigoPostal = "CodigoPostal";
            public const string CountryID = "CountryID";
            public const string DeviceUUID = "DeviceUUID";
            public const string Domicilio = "Domicilio";
            public const string Email = "Email";
            public const string Fax = "Fax";
            public const string IM = "IM";
            public const string IP = "IP";
            public const string IPFijo = "IPFijo";
            public const string Nombre = "Nombre";
            public const string Observacion = "Observacion";
            public const string Pais = "Pais";
            public const string PersonaContacto = "PersonaContacto";
            public const string Poblacion = "Poblacion";
            public const string Provincia = "Provincia";
            public const string PuertoDB = "PuertoDB";
            public const string PuertoHTTP = "PuertoHTTP";
            public const string Telefono = "Telefono";
            public const string Web = "Web";
        }

        /// <summary>
        /// The only column marked IsPrimary in either class; it identifies the store row, and 0 is
        /// its value until assigned.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
        public ulong CadenaTiendaID
        {
            // Reading returns the field directly, with no conversion or lookup.
            get => _CadenaTiendaID;
            // The setter runs on every assignment, including those Newtonsoft.Json makes when
            // deserializing. Filling an object from JSON therefore also goes through the
            // comparison and may raise notifications.
            set
            {
                // Assigning the current value returns early, so no change is reported.
                if (_CadenaTiendaID == value)
                    return;
                // Nothing here stops the key from changing on an object that already holds one;
                // the new value simply replaces the old.
                _CadenaTiendaID = value;
                // ci.CadenaTiendaID is the literal "CadenaTiendaID", so the reported name matches
                // the property. A typo in the constant would report a name that no property has.
                OnPropertyChanged(ci.CadenaTiendaID);
            }
        }
        /// <summary>
        /// A tinyint(1) flag stored as SByte; the setter compares it only for equality, so no range
        /// is enforced here.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public SByte Bloqueado
        {
            get => _Bloqueado;
            set
            {
                // Plain == on sbyte, so a change from 1 to 2 is reported just like a change from 0
                // to 1.
                if (_Bloqueado == value)
                    return;
                _Bloqueado = value;
                OnPropertyChanged(ci.Bloqueado);
            }
        }
        /// <summary>
        /// The setter accepts text of any length; the 20-character limit is only declared on the
        /// column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
        public string CodigoPostal
        {
            get => _CodigoPostal;
            set
            {
                // Ordinal comparison treats text differing only in case as a change and raises the
                // notification.
                if (string.Equals(_CodigoPostal, value, StringComparison.Ordinal))
                    return;
                _CodigoPostal = value;
                OnPropertyChanged(ci.CodigoPostal);
            }
        }
        /// <summary>
        /// The column holds at most two characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 2, IsNullable = false)]
        public string CountryID
        {
            get => _CountryID;
            set
            {
                // string.Equals treats null as equal only to null. Assigning null over the empty
                // starting text therefore counts as a change, even though the column is declared
                // non-nullable.
                if (string.Equals(_CountryID, value, StringComparison.Ordinal))
                    return;
                _CountryID = value;
                OnPropertyChanged(ci.CountryID);
            }
        }
        /// <summary>
        /// Limited to 64 characters in the column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID
        {
            get => _DeviceUUID;
            set
            {
                if (string.Equals(_DeviceUUID, value, StringComparison.Ordinal))
                    return;
                _DeviceUUID = value;
                OnPropertyChanged(ci.DeviceUUID);
            }
        }
        /// <summary>
        /// At 120 characters, twice the 60 used by most text columns in this class.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 120, IsNullable = false)]
        public string Domicilio
        {
            get => _Domicilio;
            set
            {
                if (string.Equals(_Domicilio, value, StringComparison.Ordinal))
                    return;
                _Domicilio = value;
                OnPropertyChanged(ci.Domicilio);
            }
        }
        /// <summary>
        /// Plain text up to 60 characters; the setter does no format check.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string Email
        {
            get => _Email;
            set
            {
                if (string.Equals(_Email, value, StringComparison.Ordinal))
                    return;
                _Email = value;
                OnPropertyChanged(ci.Email);
            }
        }
        /// <summary>
        /// Fax, IM and Telefono share the same 40-character limit.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string Fax
        {
            get => _Fax;
            set
            {
                if (string.Equals(_Fax, value, StringComparison.Ordinal))
                    return;
                _Fax = value;
                OnPropertyChanged(ci.Fax);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string IM
        {
            get => _IM;
            set
            {
                if (string.Equals(_IM, value, StringComparison.Ordinal))
                    return;
                _IM = value;
                OnPropertyChanged(ci.IM);
            }
        }
        /// <summary>
        /// Kept as text up to 60 characters, so the setter does no address parsing or format check.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string IP
        {
            get => _IP;
            set
            {
                if (string.Equals(_IP, value, StringComparison.Ordinal))
                    return;
                _IP = value;
                OnPropertyChanged(ci.IP);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public SByte IPFijo
        {
            get => _IPFijo;
            set
            {
                // This flag and IP sit in the same row, but neither setter checks one against the
                // other.
                if (_IPFijo == value)
                    return;
                _IPFijo = value;
                OnPropertyChanged(ci.IPFijo);
            }
        }
        /// <summary>
        /// One of the 60-character non-nullable columns, together with Email, IP, Pais,
        /// PersonaContacto, Poblacion, Provincia and Web.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string Nombre
        {
            get => _Nombre;
            set
            {
                if (string.Equals(_Nombre, value, StringComparison.Ordinal))
                    return;
                _Nombre = value;
                OnPropertyChanged(ci.Nombre);
            }
        }
        /// <summary>
        /// Not marked non-nullable, unlike the other text columns, and its field starts as null.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 2048)]
        public string Observacion
        {
            get => _Observacion;
            set
            {
                // Assigning null while the field is still null returns early, so no change is
                // raised. Assigning an empty string over null is reported as a change.
                if (string.Equals(_Observacion, value, StringComparison.Ordinal))
                    return;
                _Observacion = value;
                OnPropertyChanged(ci.Observacion);
            }
        }
        /// <summary>
        /// Pais holds up to 60 characters and CountryID two. The class keeps them independent, and
        /// setting one never updates the other.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string Pais
        {
            get => _Pais;
            set
            {
                if (string.Equals(_Pais, value, StringComparison.Ordinal))
                    return;
                _Pais = value;
                OnPropertyChanged(ci.Pais);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string PersonaContacto
        {
            get => _PersonaContacto;
            set
            {
                if (string.Equals(_PersonaContacto, value, StringComparison.Ordinal))
                    return;
                _PersonaContacto = value;
                OnPropertyChanged(ci.PersonaContacto);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string Poblacion
        {
            get => _Poblacion;
            set
            {
                if (string.Equals(_Poblacion, value, StringComparison.Ordinal))
                    return;
                _Poblacion = value;
                OnPropertyChanged(ci.Poblacion);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string Provincia
        {
            get => _Provincia;
            set
            {
                if (string.Equals(_Provincia, value, StringComparison.Ordinal))
                    return;
                _Provincia = value;
                OnPropertyChanged(ci.Provincia);
            }
        }
        /// <summary>
        /// No Column attribute, so FreeSql picks the column type for this uint; the setter does not
        /// limit it to the 0–65535 port range.
        /// </summary>
        [JsonProperty]
        public uint PuertoDB
        {
            get => _PuertoDB;
            set
            {
                // On a new object, assigning 0 returns early because the field already holds 0, so
                // no change is reported for that value.
                if (_PuertoDB == value)
                    return;
                _PuertoDB = value;
                OnPropertyChanged(ci.PuertoDB);
            }
        }
        /// <summary>
        /// Same as PuertoDB: any uint value is accepted and stored as given.
        /// </summary>
        [JsonProperty]
        public uint PuertoHTTP
        {
            get => _PuertoHTTP;
            set
            {
                if (_PuertoHTTP == value)
                    return;
                _PuertoHTTP = value;
                OnPropertyChanged(ci.PuertoHTTP);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string Telefono
        {
            get => _Telefono;
            set
            {
                if (string.Equals(_Telefono, value, StringComparison.Ordinal))
                    return;
                _Telefono = value;
                OnPropertyChanged(ci.Telefono);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string Web
        {
            get => _Web;
            set
            {
                if (string.Equals(_Web, value, StringComparison.Ordinal))
                    return;
                _Web = value;
                OnPropertyChanged(ci.Web);
            }
        }


        #region 属性变更

        #region CadenaTiendaID
        /// <summary>
        /// Numeric and flag fields start at 0 and text fields start empty, so non-nullable columns
        /// always get a value on insert.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _CadenaTiendaID = 0;
        #endregion

        #region Bloqueado
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from the debugger's variable views, so
        /// the value is inspected through its property instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte _Bloqueado = 0;
        #endregion

        #region CodigoPostal
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _CodigoPostal = "";
        #endregion

        #region CountryID
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _CountryID = "";
        #endregion

        #region DeviceUUID
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DeviceUUID = "";
        #endregion

        #region Domicilio
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Domicilio = "";
        #endregion

        #region Email
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Email = "";
        #endregion

        #region Fax
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Fax = "";
        #endregion

        #region IM
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IM = "";
        #endregion

        #region IP
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IP = "";
        #endregion

        #region IPFijo
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte _IPFijo = 0;
        #endregion

        #region Nombre
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Nombre = "";
        #endregion

        #region Observacion
        /// <summary>
        /// A null reference, so a new store carries no value until
        /// Observacion is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Observacion = null;
        #endregion

        #region Pais
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Pais = "";
        #endregion

        #region PersonaContacto
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _PersonaContacto = "";
        #endregion

        #region Poblacion
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Poblacion = "";
        #endregion

        #region Provincia
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Provincia = "";
        #endregion

        #region PuertoDB
        /// <summary>
        /// Starts at 0 rather than a port number, and nothing in this class assigns a default port.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _PuertoDB = 0;
        #endregion

        #region PuertoHTTP
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _PuertoHTTP = 0;
        #endregion

        #region Telefono
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Telefono = "";
        #endregion

        #region Web
        /// <summary>
        /// Last backing field: each of the 21 properties has one field here and one constant in ci.
        /// A new column follows the same pattern of constant, property with a compare-then-notify
        /// setter, and field with a starting value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Web = "";
        #endregion
        #endregion
    }
}
