/*
 * Maps a row of the almacen table for FreeSql and Newtonsoft.Json. Each setter ignores an equal
 * value; otherwise it stores the value and passes the property's name from the nested ci constants
 * to the base class's OnPropertyChanged. The columns are a key, two names, a note and two
 * tinyint(1) values.
 */
using DalroBex;
using System;
using DORVOLIO.API;
using System.Net.Http;
using DORVOLIO.Models.Dto;
using System.Linq.Expressions;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using FreeSql;
namespace DalroBex
{
    /// <summary>
    /// OptIn limits the JSON to members marked JsonProperty, and DisableSyncStructure stops FreeSql
    /// from creating or altering the almacen table from these attributes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "almacen", DisableSyncStructure = true)]
    public class Almacen : DataTableBase
    {		
        public class ci
        {
            public const string AlmacenID = "AlmacenID";
            public const string Bloqueado = "Bloqueado";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string Observacion = "Observacion";
            public const string SoloSubTienda = "SoloSubTienda";
        }
        /// <summary>
        /// AlmacenID is the primary key FreeSql uses to match rows on update and delete. As a
        /// ushort it ranges from 0 to 65535, and a new instance holds 0 until a key is assigned.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true)]
        public ushort AlmacenID
        {
            get { return _almacenID; }
            set
            {
                if (_almacenID == value) { return; };
                _almacenID = value;
                this.OnPropertyChanged(ci.AlmacenID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _almacenID = 0;
        /// <summary>
        /// tinyint(1) is read as an sbyte. The setter stores whatever value arrives, including
        /// values other than 0 and 1.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get { return _bloqueado; }
            set
            {
                if (_bloqueado == value) { return; };
                _bloqueado = value;
                this.OnPropertyChanged(ci.Bloqueado);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _bloqueado = 0;
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreCN
        {
            get { return _nombreCN; }
            set
            {
                if (string.Equals(_nombreCN, value, StringComparison.Ordinal) == true) { return; };
                _nombreCN = value;
                this.OnPropertyChanged(ci.NombreCN);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreCN = "";
        /// <summary>
        /// NombreES allows 30 characters, half of NombreCN's 60; both are NOT NULL and start empty.
        /// </summary>
        [JsonProperty, Column(StringLength = 30, IsNullable = false)]
        public string NombreES
        {
            get { return _nombreES; }
            set
            {
                if (string.Equals(_nombreES, value, StringComparison.Ordinal) == true) { return; };
                _nombreES = value;
                this.OnPropertyChanged(ci.NombreES);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreES = "";
        /// <summary>
        /// Observacion is the only nullable text column here and starts as null. Ordinal comparison
        /// treats null and "" as different values, so switching between them notifies.
        /// </summary>
        [JsonProperty, Column(StringLength = 2048)]
        public string Observacion
        {
            get { return _observacion; }
            set
            {
                if (string.Equals(_observacion, value, StringComparison.Ordinal) == true) { return; };
                _observacion = value;
                this.OnPropertyChanged(ci.Observacion);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _observacion = null;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SoloSubTienda
        {
            get { return _soloSubTienda; }
            set
            {
                if (_soloSubTienda == value) { return; };
                _soloSubTienda = value;
                this.OnPropertyChanged(ci.SoloSubTienda);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _soloSubTienda = 0;
    }
}
