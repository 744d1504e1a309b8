/*
 * Maps one row of the agente table to an object that can be serialized to JSON and tracked for
 * changes. Each public property reads its private field. Its setter stores a new value and then
 * calls the inherited OnPropertyChanged with the matching name from the nested ci class. Only
 * members marked JsonProperty take part in Newtonsoft serialization, and DisableSyncStructure
 * keeps FreeSql from syncing the table layout from this class.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;

namespace Britelix
{
    /// <summary>
    /// agente
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "agente", DisableSyncStructure = true)]
    public class AgenteLite: DataTableBase
	{
        /// <summary>
        /// Holds the property names as constants, so notifications and callers refer to each column
        /// by one shared string that must stay equal to its property name.
        /// </summary>
        public class ci
        {
            public const string AgenteID = "AgenteID";
            public const string Nombre = "Nombre";
            public const string Telefono = "Telefono";
        }
        #region Property Change
        [Newtonsoft.Json.JsonProperty]
        [Column(IsPrimary = true)]
        public UInt16 AgenteID
        { 
            get => agenteID;
            set
            {
                // Returns early on an equal value, so assigning the same ID twice raises only one
                // change notification.
                if (agenteID == value) return;
                agenteID = value;
                OnPropertyChanged(ci.AgenteID);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Nombre
        { 
            get => nombre;
            set
            {
                if (nombre == value) return;
                nombre = value;
                OnPropertyChanged(ci.Nombre);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string Telefono
        { 
            get => telefono;
            set
            {
                if (telefono == value) return;
                telefono = value;
                OnPropertyChanged(ci.Telefono);
            }
        }
        #endregion 
        
        #region 字段及构造函数
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 agenteID = (UInt16)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nombre = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string telefono = "";        
        #endregion
    }
}
