/*
 * Maps one row of the transportista table to an object whose properties serialize to JSON and
 * report their own changes. Every property reads a private backing field, and its setter compares
 * the new value with the stored one, returns early when they are equal, and otherwise stores the
 * value and calls OnPropertyChanged from DataTableBase with the property's name. Strings are
 * compared ordinally, decimals with decimal.Equals, and integer types with ==. The setters do no
 * trimming, length checks or null checks, so the Column attributes only describe the table.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// Only members marked with JsonProperty are serialized. Because structure sync is disabled,
    /// the mapping must match the existing transportista table.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "transportista", DisableSyncStructure = true)]
    public class Transportista : DORVOLIO.Models.Dto.DataTableBase
    {

        /// <summary>
        /// This property is the primary key. Its UInt16 type limits ids to 0 to 65535.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public UInt16 TransportistaID
        {
            // Returns the stored field as it is, with no conversion. Until a value is assigned,
            // this is 0.
            get => this.c_TransportistaID;
            set
            {
                // Reassigning the current key, for example 7 over 7, returns here, so a listener
                // sees no change.
                if(this.c_TransportistaID == value)
                    return;
                // The field is written before the notification, so a listener that reads the
                // property during the event gets the new value.
                this.c_TransportistaID = value;
                OnPropertyChanged(nameof(TransportistaID));
            }
        }

        /// <summary>
        /// The tinyint(1) flag is typed as SByte, so callers compare it with numbers such as 0 and
        /// 1. The type accepts any value from -128 to 127.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte Bloqueado
        {
            get => this.c_Bloqueado;
            set
            {
                if(this.c_Bloqueado == value)
                    return;
                this.c_Bloqueado = value;
                OnPropertyChanged(nameof(Bloqueado));
            }
        }

        /// <summary>
        /// IsNullable = false makes this a NOT NULL column in the mapping. The backing field starts
        /// as an empty string for the same reason.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string CIF
        {
            get => this.c_CIF;
            set
            {
                // Ordinal comparison means a change in letter case alone, such as a lowercase tax
                // id, counts as a change and raises a notification.
                if(string.Equals(c_CIF, value, StringComparison.Ordinal))
                    return;
                // The setter still accepts null. Because string.Equals("", null) is false,
                // assigning null to a new instance stores it and raises a notification.
                this.c_CIF = value;
                OnPropertyChanged(nameof(CIF));
            }
        }

        /// <summary>
        /// The limit is 40 characters, which is narrower than the 60 allowed for the name and email
        /// columns.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string CocheNo
        {
            get => this.c_CocheNo;
            set
            {
                if(string.Equals(c_CocheNo, value, StringComparison.Ordinal))
                    return;
                this.c_CocheNo = value;
                OnPropertyChanged(nameof(CocheNo));
            }
        }

        /// <summary>
        /// Because this is a string, a value such as 01005 keeps its leading zero, which a numeric
        /// type would drop.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string CodigoPostal
        {
            get => this.c_CodigoPostal;
            set
            {
                if(string.Equals(c_CodigoPostal, value, StringComparison.Ordinal))
                    return;
                this.c_CodigoPostal = value;
                OnPropertyChanged(nameof(CodigoPostal));
            }
        }

        [JsonProperty]
        [Column(StringLength = 120, IsNullable = false)]
        public string Domicilio
        {
            get => this.c_Domicilio;
            set
            {
                if(string.Equals(c_Domicilio, value, StringComparison.Ordinal))
                    return;
                this.c_Domicilio = value;
                OnPropertyChanged(nameof(Domicilio));
            }
        }

        /// <summary>
        /// Stored as plain text up to 60 characters, with no format check in the setter.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Email
        {
            get => this.c_Email;
            set
            {
                if(string.Equals(c_Email, value, StringComparison.Ordinal))
                    return;
                this.c_Email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        /// <summary>
        /// decimal(14,4) is wider than the article prices and allows up to 10 integer digits, so
        /// the largest value is 9999999999.9999.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto
        {
            get => this.c_EnvioGasto;
            set
            {
                // Because decimal equality ignores scale, 5 and 5.0000 are treated as equal, and
                // no notification is raised.
                if(decimal.Equals(c_EnvioGasto, value))
                    return;
                // A value is only stored when it differs. If the field holds 5.0000 and 5 is
                // assigned, the early return keeps the field at 5.0000, with its scale of 4.
                this.c_EnvioGasto = value;
                OnPropertyChanged(nameof(EnvioGasto));
            }
        }

        /// <summary>
        /// This column has the same 20-character limit as Telefono, Telefono2 and CodigoPostal.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string Fax
        {
            get => this.c_Fax;
            set
            {
                if(string.Equals(c_Fax, value, StringComparison.Ordinal))
                    return;
                this.c_Fax = value;
                OnPropertyChanged(nameof(Fax));
            }
        }

        /// <summary>
        /// The limit is 40 characters, and the column is NOT NULL, as with most strings in this
        /// record.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string IM
        {
            get => this.c_IM;
            set
            {
                if(string.Equals(c_IM, value, StringComparison.Ordinal))
                    return;
                this.c_IM = value;
                OnPropertyChanged(nameof(IM));
            }
        }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Nombre
        {
            get => this.c_Nombre;
            set
            {
                if(string.Equals(c_Nombre, value, StringComparison.Ordinal))
                    return;
                this.c_Nombre = value;
                OnPropertyChanged(nameof(Nombre));
            }
        }

        /// <summary>
        /// Unlike the other string columns here, this one is not marked IsNullable = false.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            // This getter can return null, because the backing field starts as null. Callers must
            // handle null even on a new instance.
            get => this.c_Observacion;
            set
            {
                // string.Equals(null, null) is true, so assigning null to a new instance returns
                // here without a notification.
                if(string.Equals(c_Observacion, value, StringComparison.Ordinal))
                    return;
                this.c_Observacion = value;
                OnPropertyChanged(nameof(Observacion));
            }
        }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Poblacion
        {
            // This is a NOT NULL column of 60 characters, with the same limits as Provincia.
            get => this.c_Poblacion;
            set
            {
                if(string.Equals(c_Poblacion, value, StringComparison.Ordinal))
                    return;
                this.c_Poblacion = value;
                OnPropertyChanged(nameof(Poblacion));
            }
        }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Provincia
        {
            get => this.c_Provincia;
            set
            {
                if(string.Equals(c_Provincia, value, StringComparison.Ordinal))
                    return;
                this.c_Provincia = value;
                OnPropertyChanged(nameof(Provincia));
            }
        }

        /// <summary>
        /// Telefono and Telefono2 are separate columns. Changing one raises a notification only
        /// under its own name.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string Telefono
        {
            get => this.c_Telefono;
            set
            {
                if(string.Equals(c_Telefono, value, StringComparison.Ordinal))
                    return;
                this.c_Telefono = value;
                OnPropertyChanged(nameof(Telefono));
            }
        }

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string Telefono2
        {
            get => this.c_Telefono2;
            set
            {
                // Ordinal comparison means that a change in spacing or punctuation alone, such as
                // adding a space, counts as a change and raises a notification.
                if(string.Equals(c_Telefono2, value, StringComparison.Ordinal))
                    return;
                this.c_Telefono2 = value;
                OnPropertyChanged(nameof(Telefono2));
            }
        }

        /// <summary>
        /// This property has no Column attribute, so it maps to a column of the same name by
        /// convention. It uses UInt16, the same type as Transportemodo.TransporteModoID.
        /// </summary>
        [JsonProperty]
        public UInt16 TransporteModoID
        {
            // This getter returns 0 on a new instance until a value is assigned or loaded.
            get => this.c_TransporteModoID;
            set
            {
                // Assigning 0 to a new instance returns here, because the field already holds 0.
                if(this.c_TransporteModoID == value)
                    return;
                this.c_TransporteModoID = value;
                OnPropertyChanged(nameof(TransporteModoID));
            }
        }

        /// <summary>
        /// This is a NOT NULL column of 60 characters. The setter stores the text as given.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Web
        {
            get => this.c_Web;
            set
            {
                if(string.Equals(c_Web, value, StringComparison.Ordinal))
                    return;
                this.c_Web = value;
                OnPropertyChanged(nameof(Web));
            }
        }


        /// <summary>
        /// Backing fields start at zero, empty strings or null, so a new instance has these values before
        /// any data is loaded.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UInt16 c_TransportistaID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte c_Bloqueado = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_CIF = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_CocheNo = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_CodigoPostal = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Domicilio = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Email = "";
        /// <summary>
        /// The scale of 4 matches the decimal(14,4) column. Because decimal equality ignores scale,
        /// it does not affect change detection.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_EnvioGasto = 0.0000m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Fax = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_IM = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Nombre = "";
        /// <summary>
        /// This is the only backing field that starts as null rather than an empty string, which
        /// matches the one column that is not marked NOT NULL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Observacion = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Poblacion = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Provincia = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Telefono = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Telefono2 = "";
        /// <summary>
        /// The starting value of 0 matches the starting value of Transportemodo's key, so a new
        /// carrier and a new transport mode both carry 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UInt16 c_TransporteModoID = 0;
        /// <summary>
        /// Like the other NOT NULL string fields, this one starts as an empty string, so the getter
        /// returns "" rather than null before any value is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Web = "";

    }
}
