/*
 * Maps one row of the dbsql table for FreeSql and Newtonsoft.Json, with structure sync turned off.
 * It holds a uint key, a decimal DBVersion and three string columns. The setters check for change
 * the same way as the other table classes and call OnPropertyChanged with a ci constant only when
 * the value differs.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;
using DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    /// 对应表名:dbsql
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "dbsql", DisableSyncStructure = true)]
    public class Dbsql : DataTableBase
    {
        /// <summary>
        /// Constants equal to the property names, passed to OnPropertyChanged by the setters.
        /// </summary>
        public class ci
        {
            public const string DBVersion = "DBVersion";
            public const string Nombre = "Nombre";
            public const string Observacion = "Observacion";
            public const string SQLContenido = "SQLContenido";
            public const string SQLID = "SQLID";
        }
        #region Model
        /// <summary>
        /// IsPrimary is set without a DbType, so FreeSql derives the column type from uint.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public uint SQLID
        {
            get => sQLID;
            set
            {
                if (sQLID == value) return;
                sQLID = value;
                OnPropertyChanged(ci.SQLID);
            }
        }

        /// <summary>
        /// decimal(8,2) allows 6 digits before the point and 2 after, for example 123456.78. 1.5M
        /// and 1.50M compare equal, so switching between them raises nothing.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(8,2)")]
        public decimal DBVersion
        {
            get => dBVersion;
            set
            {
                if (dBVersion == value) return;
                dBVersion = value;
                OnPropertyChanged(ci.DBVersion);
            }
        }

        /// <summary>
        /// IsNullable false without a StringLength, so FreeSql's default string length applies to
        /// this column.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string Nombre
        {
            get => nombre;
            set
            {
                if (string.Equals(nombre, value, StringComparison.Ordinal)) return;
                nombre = value;
                OnPropertyChanged(ci.Nombre);
            }
        }

        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            get => observacion;
            set
            {
                if (string.Equals(observacion, value, StringComparison.Ordinal)) return;
                observacion = value;
                OnPropertyChanged(ci.Observacion);
            }
        }

        /// <summary>
        /// Capped at 1024 characters in the column mapping; the setter does not check the length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024)]
        public string SQLContenido
        {
            get => sQLContenido;
            set
            {
                if (string.Equals(sQLContenido, value, StringComparison.Ordinal)) return;
                sQLContenido = value;
                OnPropertyChanged(ci.SQLContenido);
            }
        }
        #endregion

        #region 私有成员
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        uint sQLID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal dBVersion = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string nombre = "";
        /// <summary>
        /// observacion and sQLContenido start as null while nombre starts as "", which matches
        /// which of the columns are mapped as nullable.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string observacion = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string sQLContenido = null;
        #endregion

    }
}
