/*
 * Maps one row of the empleado table to an object with change notification, using the same pattern
 * as Empaquearticulo. Each column is a public property over a private backing field, its column
 * shape is given by FreeSql attributes, and JSON output is limited to JsonProperty members. Each
 * setter skips values equal to the stored one; otherwise it stores the new value and calls
 * OnPropertyChanged with the ci constant carrying that property's name. EmpleadoID is the primary
 * key, and the other properties are strings, one-byte and two-byte numbers, and one nullable
 * timestamp.
 */
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Dto;
using FreeSql.Internal.Model;
using FreeSql.Extensions;
using DORVOLIO.API;
using Newtonsoft.Json;

namespace DalroBex {
    /// <summary>
    /// Because DisableSyncStructure is set, FreeSql will not create or change the empleado table,
    /// so the column lengths here must agree with the existing schema.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)] 
    [Table(Name = "empleado", DisableSyncStructure = true)]         
    public class Empleado : DataTableBase
    {
        /// <summary>
        /// These are the names passed to OnPropertyChanged. Each value equals its property name,
        /// and a mismatch would report a change under the wrong name.
        /// </summary>
        public class ci
        {
            public const string Bloqueado = "Bloqueado";
            public const string CIF = "CIF";
            public const string ClaseID = "ClaseID";
            public const string Contrasena = "Contrasena";
            public const string Email = "Email";
            public const string EmpleadoID = "EmpleadoID";
            public const string Fax = "Fax";
            public const string Idioma = "Idioma";
            public const string IdiomaSerie = "IdiomaSerie";
            public const string IM = "IM";
            public const string LastLoginInfo = "LastLoginInfo";
            public const string LastLoginTime = "LastLoginTime";
            public const string Nombre = "Nombre";
            public const string Observacion = "Observacion";
            public const string Telefono = "Telefono";
            public const string Telefono2 = "Telefono2";
            public const string Web = "Web";
        }
        /// <summary>
        /// This is the primary key column. As a ushort it ranges from 0 to 65535, and a new object
        /// holds 0 until a key is assigned.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public     ushort EmpleadoID
        {
            get => this.__EmpleadoID;
            // UInt16.Equals is a value comparison, so reassigning the key to its current number
            // notifies no one.
            set { if (UInt16.Equals(this.__EmpleadoID, value)) return; this.__EmpleadoID = value; this.OnPropertyChanged(ci.EmpleadoID); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     ushort __EmpleadoID = 0;

        /// <summary>
        /// Stored as tinyint(1) in an sbyte; because the setter compares by value, writing 1 twice
        /// raises a single notification.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public     sbyte Bloqueado
        {
            get => this.__Bloqueado;
            set { if (SByte.Equals(this.__Bloqueado, value)) return; this.__Bloqueado = value; this.OnPropertyChanged(ci.Bloqueado); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __Bloqueado = 0;

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public     string CIF
        {
            get => this.__CIF;
            set { if (String.Equals(this.__CIF, value)) return; this.__CIF = value; this.OnPropertyChanged(ci.CIF); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __CIF = "";

        /// <summary>
        /// Unlike the other numeric fields, ClaseID starts at 1, so a new Empleado already carries
        /// that value and assigning 1 raises no notification.
        /// </summary>
        [JsonProperty]
        public     ushort ClaseID
        {
            get => this.__ClaseID;
            set { if (UInt16.Equals(this.__ClaseID, value)) return; this.__ClaseID = value; this.OnPropertyChanged(ci.ClaseID); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     ushort __ClaseID = 1;

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public     string Contrasena
        {
            get => this.__Contrasena;
            set { if (String.Equals(this.__Contrasena, value)) return; this.__Contrasena = value; this.OnPropertyChanged(ci.Contrasena); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Contrasena = "";

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public     string Email
        {
            get => this.__Email;
            set { if (String.Equals(this.__Email, value)) return; this.__Email = value; this.OnPropertyChanged(ci.Email); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Email = "";

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public     string Fax
        {
            get => this.__Fax;
            set { if (String.Equals(this.__Fax, value)) return; this.__Fax = value; this.OnPropertyChanged(ci.Fax); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Fax = "";

        /// <summary>
        /// Idioma and IdiomaSerie have no Column attribute, so FreeSql chooses their column type
        /// from sbyte by default.
        /// </summary>
        [JsonProperty]
        public     sbyte Idioma
        {
            get => this.__Idioma;
            set { if (SByte.Equals(this.__Idioma, value)) return; this.__Idioma = value; this.OnPropertyChanged(ci.Idioma); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __Idioma = 0;

        [JsonProperty]
        public     sbyte IdiomaSerie
        {
            get => this.__IdiomaSerie;
            set { if (SByte.Equals(this.__IdiomaSerie, value)) return; this.__IdiomaSerie = value; this.OnPropertyChanged(ci.IdiomaSerie); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __IdiomaSerie = 0;

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public     string IM
        {
            get => this.__IM;
            set { if (String.Equals(this.__IM, value)) return; this.__IM = value; this.OnPropertyChanged(ci.IM); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __IM = "";

        [JsonProperty]
        [Column(StringLength = 200, IsNullable = false)]
        public     string LastLoginInfo
        {
            get => this.__LastLoginInfo;
            set { if (String.Equals(this.__LastLoginInfo, value)) return; this.__LastLoginInfo = value; this.OnPropertyChanged(ci.LastLoginInfo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __LastLoginInfo = "";

        /// <summary>
        /// LastLoginTime starts as null. The setter uses the lifted == operator: null against null
        /// is equal, and null against a time is a change. Two DateTime values count as equal when
        /// their ticks match, even if their Kind differs.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public     DateTime? LastLoginTime
        {
            get => this.__LastLoginTime;
            set { if (this.__LastLoginTime == value) return; this.__LastLoginTime = value; this.OnPropertyChanged(ci.LastLoginTime); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     DateTime? __LastLoginTime;

        /// <summary>
        /// Nombre is limited to 18 characters in the column, much shorter than the other text
        /// columns here; the setter does not check length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 18, IsNullable = false)]
        public     string Nombre
        {
            get => this.__Nombre;
            set { if (String.Equals(this.__Nombre, value)) return; this.__Nombre = value; this.OnPropertyChanged(ci.Nombre); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Nombre = "";

        /// <summary>
        /// Observacion starts as null, matching a column declared without IsNullable = false, and
        /// allows up to 2048 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public     string Observacion
        {
            get => this.__Observacion;
            set { if (String.Equals(this.__Observacion, value)) return; this.__Observacion = value; this.OnPropertyChanged(ci.Observacion); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Observacion = null;

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public     string Telefono
        {
            get => this.__Telefono;
            set { if (String.Equals(this.__Telefono, value)) return; this.__Telefono = value; this.OnPropertyChanged(ci.Telefono); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Telefono = "";

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public     string Telefono2
        {
            get => this.__Telefono2;
            set { if (String.Equals(this.__Telefono2, value)) return; this.__Telefono2 = value; this.OnPropertyChanged(ci.Telefono2); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Telefono2 = "";

        /// <summary>
        /// This is the last mapped column. A new column needs a matching constant in ci, a
        /// JsonProperty attribute and the same compare-store-notify setter.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public     string Web
        {
            get => this.__Web;
            set { if (String.Equals(this.__Web, value)) return; this.__Web = value; this.OnPropertyChanged(ci.Web); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Web = "";
    }
}
