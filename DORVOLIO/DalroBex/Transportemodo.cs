/*
 * Maps rows of the "transportemodo" table to a FreeSql entity that Newtonsoft.Json serializes only
 * through its JsonProperty members, backed by private c_-prefixed fields. Each setter returns
 * early on an equal value and otherwise stores it and calls OnPropertyChanged from DataTableBase.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "transportemodo", DisableSyncStructure = true)]
    public class Transportemodo : DORVOLIO.Models.Dto.DataTableBase
    {

        /// <summary>
        /// IsPrimary makes TransporteModoID the key FreeSql uses to identify the row; as a UInt16
        /// it ranges from 0 to 65535, and a new instance starts at 0.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public UInt16 TransporteModoID
        {
            get => this.c_TransporteModoID;
            set
            {
                if(this.c_TransporteModoID == value)
                    return;
                this.c_TransporteModoID = value;
                OnPropertyChanged(nameof(TransporteModoID));
            }
        }

        /// <summary>
        /// tinyint(1) column exposed as SByte, so any value from -128 to 127 passes the setter.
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
        /// Observacion is not marked non-null and its backing field starts as null, so assigning ""
        /// to a new instance counts as a change and raises a notification.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            get => this.c_Observacion;
            set
            {
                if(string.Equals(c_Observacion, value, StringComparison.Ordinal))
                    return;
                this.c_Observacion = value;
                OnPropertyChanged(nameof(Observacion));
            }
        }


        /// <summary>
        /// Hidden from debugger views; these initializers are the values a newly constructed row
        /// reports.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UInt16 c_TransporteModoID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte c_Bloqueado = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Nombre = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Observacion = null;

    }
}
