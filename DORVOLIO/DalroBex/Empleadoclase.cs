/*
 * Maps one row of the empleadoclase table for FreeSql and carries the same values through
 * Newtonsoft JSON. Each column lives in a private backing field, and that field's initializer
 * gives a new instance its starting value. Every setter compares the incoming value with its field
 * and returns at once when they match. Otherwise it stores the value and calls the inherited
 * OnPropertyChanged with the matching name constant from ci, so a notice goes out only on a real
 * change.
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
    /// <summary>
    /// With opt-in serialization only the properties marked JsonProperty are read from or written
    /// to JSON, and the backing fields never are. DisableSyncStructure keeps FreeSql from creating
    /// or altering the empleadoclase table from this class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "empleadoclase", DisableSyncStructure = true)]
    public class Empleadoclase : DataTableBase
    {
        /// <summary>
        /// Holds one string constant per mapped property, each equal to that property's own name,
        /// so setters report a change by a shared name rather than a literal typed at each call. A
        /// renamed property needs its constant renamed too.
        /// </summary>
        public class ci
        {
            public const string AbonoPrecioUsado = "AbonoPrecioUsado";
            public const string AlbaranPrecioUsado = "AlbaranPrecioUsado";
            public const string Bloqueado = "Bloqueado";
            public const string ClaseID = "ClaseID";
            public const string ExtraPrecioUsado = "ExtraPrecioUsado";
            public const string FacturaPrecioUsado = "FacturaPrecioUsado";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string Observacion = "Observacion";
            public const string PadreGrupo = "PadreGrupo";
            public const string PadreID = "PadreID";
            public const string PedidoPrecioUsado = "PedidoPrecioUsado";
            public const string PoderesCloud = "PoderesCloud";
            public const string PoderesLogin = "PoderesLogin";
            public const string PoderesUsar = "PoderesUsar";
            public const string PresupuestoPrecioUsado = "PresupuestoPrecioUsado";
            public const string ReglaTicketPrecio = "ReglaTicketPrecio";
            public const string SoloSubTienda = "SoloSubTienda";
            public const string SubTiendaLista = "SubTiendaLista";
            public const string TicketPrecioUsado = "TicketPrecioUsado";
        }
        /// <summary>
        /// This is the table's sole primary key. Because of the _claseID initializer, a new
        /// instance starts at 1, not 0, so a key that was never set reads as 1.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true)]
        public ushort ClaseID { get => _claseID; set { if (_claseID == value) return; _claseID = value; OnPropertyChanged(ci.ClaseID); } }

        /// <summary>
        /// The byte columns declared as tinyint(2) unsigned hold 0 to 255; the (2) is only a
        /// display width, and the setter accepts any byte with no further range check. Example: on
        /// a new instance, setting this to 1 matches the default, so nothing is stored and no
        /// notice is raised; setting it to 3 stores 3 and reports "AbonoPrecioUsado".
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte AbonoPrecioUsado { get => _abonoPrecioUsado; set { if (_abonoPrecioUsado == value) return; _abonoPrecioUsado = value; OnPropertyChanged(ci.AbonoPrecioUsado); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte AlbaranPrecioUsado { get => _albaranPrecioUsado; set { if (_albaranPrecioUsado == value) return; _albaranPrecioUsado = value; OnPropertyChanged(ci.AlbaranPrecioUsado); } }

        /// <summary>
        /// This is a signed sbyte mapped to tinyint(1), so it can hold -128 to 127, although its
        /// initial value is 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get => _bloqueado; set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte ExtraPrecioUsado { get => _extraPrecioUsado; set { if (_extraPrecioUsado == value) return; _extraPrecioUsado = value; OnPropertyChanged(ci.ExtraPrecioUsado); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte FacturaPrecioUsado { get => _facturaPrecioUsado; set { if (_facturaPrecioUsado == value) return; _facturaPrecioUsado = value; OnPropertyChanged(ci.FacturaPrecioUsado); } }

        /// <summary>
        /// String setters compare with StringComparison.Ordinal, so a change in letter case counts
        /// as a change, and so does null versus "". StringLength 60 only describes the column; the
        /// setter stores longer text unchanged.
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreCN { get => _nombreCN; set { if (string.Equals(_nombreCN, value, StringComparison.Ordinal)) return; _nombreCN = value; OnPropertyChanged(ci.NombreCN); } }

        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreES { get => _nombreES; set { if (string.Equals(_nombreES, value, StringComparison.Ordinal)) return; _nombreES = value; OnPropertyChanged(ci.NombreES); } }

        /// <summary>
        /// The only string column here without IsNullable = false.
        /// </summary>
        [JsonProperty, Column(StringLength = 2048)]
        public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(ci.Observacion); } }

        [JsonProperty, Column(StringLength = 1024, IsNullable = false)]
        public string PadreGrupo { get => _padreGrupo; set { if (string.Equals(_padreGrupo, value, StringComparison.Ordinal)) return; _padreGrupo = value; OnPropertyChanged(ci.PadreGrupo); } }

        /// <summary>
        /// Unlike its neighbours it has no Column attribute, so FreeSql maps it by convention from
        /// the property name and the ushort type.
        /// </summary>
        [JsonProperty]
        public ushort PadreID { get => _padreID; set { if (_padreID == value) return; _padreID = value; OnPropertyChanged(ci.PadreID); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte PedidoPrecioUsado { get => _pedidoPrecioUsado; set { if (_pedidoPrecioUsado == value) return; _pedidoPrecioUsado = value; OnPropertyChanged(ci.PedidoPrecioUsado); } }

        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string PoderesCloud { get => _poderesCloud; set { if (string.Equals(_poderesCloud, value, StringComparison.Ordinal)) return; _poderesCloud = value; OnPropertyChanged(ci.PoderesCloud); } }

        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string PoderesLogin { get => _poderesLogin; set { if (string.Equals(_poderesLogin, value, StringComparison.Ordinal)) return; _poderesLogin = value; OnPropertyChanged(ci.PoderesLogin); } }

        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string PoderesUsar { get => _poderesUsar; set { if (string.Equals(_poderesUsar, value, StringComparison.Ordinal)) return; _poderesUsar = value; OnPropertyChanged(ci.PoderesUsar); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte PresupuestoPrecioUsado { get => _presupuestoPrecioUsado; set { if (_presupuestoPrecioUsado == value) return; _presupuestoPrecioUsado = value; OnPropertyChanged(ci.PresupuestoPrecioUsado); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaTicketPrecio { get => _reglaTicketPrecio; set { if (_reglaTicketPrecio == value) return; _reglaTicketPrecio = value; OnPropertyChanged(ci.ReglaTicketPrecio); } }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SoloSubTienda { get => _soloSubTienda; set { if (_soloSubTienda == value) return; _soloSubTienda = value; OnPropertyChanged(ci.SoloSubTienda); } }

        [JsonProperty, Column(StringLength = 1024, IsNullable = false)]
        public string SubTiendaLista { get => _subTiendaLista; set { if (string.Equals(_subTiendaLista, value, StringComparison.Ordinal)) return; _subTiendaLista = value; OnPropertyChanged(ci.SubTiendaLista); } }

        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte TicketPrecioUsado { get => _ticketPrecioUsado; set { if (_ticketPrecioUsado == value) return; _ticketPrecioUsado = value; OnPropertyChanged(ci.TicketPrecioUsado); } }

        /// <summary>
        /// Backing fields are hidden from debugger views so each value shows once, through its
        /// property. Their initializers are the values a new instance keeps, and so does a JSON
        /// object that lacks that key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _claseID = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _abonoPrecioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _albaranPrecioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _bloqueado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _extraPrecioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _facturaPrecioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nombreCN = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nombreES = "";
        /// <summary>
        /// This field starts null, while the other strings start non-null, so assigning "" to
        /// Observacion counts as a change and raises a notice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _observacion = null;
        /// <summary>
        /// This field starts as the text "0" rather than empty, unlike the other non-null strings
        /// in this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _padreGrupo = "0";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _padreID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _pedidoPrecioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _poderesCloud = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _poderesLogin = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _poderesUsar = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _presupuestoPrecioUsado = 1;
        /// <summary>
        /// Unlike the other byte columns, which start at 1, this one starts at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _reglaTicketPrecio = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _soloSubTienda = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subTiendaLista = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _ticketPrecioUsado = 1;
    }

}
