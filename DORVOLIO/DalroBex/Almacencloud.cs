/*
 * Maps a row of the almacencloud table for FreeSql and Newtonsoft.Json, with the same six property
 * names, early-return checks and change notifications as Almacen. The key is the one difference:
 * here AlmacenID is a signed short stored as smallint(5), while the other five properties are
 * mapped the same way.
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
    /// from creating or altering almacencloud from these attributes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "almacencloud", DisableSyncStructure = true)]
    public class Almacencloud : DataTableBase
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
        /// Unlike Almacen's ushort key, this one is a signed short ranging from -32768 to 32767. An
        /// Almacen key above 32767, such as 40000, cannot be represented here.
        /// </summary>
        [JsonProperty, Column(DbType = "smallint(5)", IsPrimary = true)]
        public short AlmacenID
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
        private short _almacenID = 0;
        /// <summary>
        /// tinyint(1) is read as an sbyte. The setter stores any value from -128 to 127 and
        /// compares it only with the stored byte.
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
        /// Nullable and starting as null, like Almacen.Observacion, while both name columns here
        /// are NOT NULL and start empty; up to 2048 characters.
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
        /// <summary>
        /// Defaults to 0. The setter only compares with the stored byte, so writing the same value
        /// again raises no notification.
        /// </summary>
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
