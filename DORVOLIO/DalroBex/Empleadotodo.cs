/*
 * Maps one row of the empleadotodo table for FreeSql and Newtonsoft JSON in the same shape as
 * Empleadoclase. Values sit in private fields with initial values. Each setter returns when the
 * value is unchanged and otherwise stores it and calls OnPropertyChanged with a name from ci.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;
using System.Runtime.CompilerServices;
using DORVOLIO.API;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "empleadotodo", DisableSyncStructure = true)]
    public class Empleadotodo : DataTableBase
    {
        public class ci
        {
            public const string EmpleadoID = "EmpleadoID";
            public const string Nombre = "Nombre";
            public const string SubTiendaID = "SubTiendaID";
        }
        [JsonProperty, Column(IsPrimary = true)]
        public ushort EmpleadoID { get => _empleadoID; set { if (_empleadoID == value) return; _empleadoID = value; OnPropertyChanged(ci.EmpleadoID); } }

        /// <summary>
        /// SubTiendaID and EmpleadoID together form a composite primary key, so a row is identified
        /// by the pair. The same EmpleadoID can appear once per distinct SubTiendaID, which the
        /// setter compares as ordinal, case-sensitive text.
        /// </summary>
        [JsonProperty, Column(StringLength = 16, IsPrimary = true, IsNullable = false)]
        public string SubTiendaID { get => _subTiendaID; set { if (string.Equals(_subTiendaID, value, StringComparison.Ordinal)) return; _subTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } }

        [JsonProperty, Column(StringLength = 18, IsNullable = false)]
        public string Nombre { get => _nombre; set { if (string.Equals(_nombre, value, StringComparison.Ordinal)) return; _nombre = value; OnPropertyChanged(ci.Nombre); } }

        /// <summary>
        /// A new row starts with key 0 and empty text in both string fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _empleadoID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subTiendaID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nombre = "";
    }

}
