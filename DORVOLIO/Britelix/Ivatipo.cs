/*
 * Maps rows of the "ivatipo" table through two classes that share that one table. IvatipoLite
 * reads only the id and the IVA and REQ rates, and Ivatipo inherits those and adds a name, a flag,
 * notes and the IVA1, IVA2, REQ1 and REQ2 rates. Both use the same guarded setter pattern as the
 * other entities: return early on an equal value, otherwise store it and call OnPropertyChanged
 * with a name taken from a nested ci class.
 */
using System;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
namespace Britelix;

/// <summary>
/// 在 Articulo.IVAID 与 Proveedor.IVAID 套用税务京都。
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "ivatipo", DisableSyncStructure = true)]
public class IvatipoLite : DataTableBase
{
    /// <summary>
    /// Name constants for the three base columns only; the setters in this class always use these.
    /// </summary>
    public class ci
    {
        public const string IVA = "IVA";
        public const string IVAID = "IVAID";
        public const string REQ = "REQ";
    }
    [JsonProperty]
    [Column(IsPrimary = true)]
    public ushort IVAID { get => this.ivaid; set { if (this.ivaid == value) return; this.ivaid = value; this.OnPropertyChanged(ci.IVAID); } }
    /// <summary>
    /// The key is a ushort, so ids range from 0 to 65535 and a new object starts at 0.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ushort ivaid = 0;
    
    /// <summary>
    /// A float(5,2) column holds up to 999.99 with two decimals. The setter's == guard means any
    /// float difference, however small, counts as a change.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float IVA { get => this.iVA; set { if (this.iVA == value) return; this.iVA = value; this.OnPropertyChanged(ci.IVA); } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float iVA = 0F;

    
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float REQ { get => this.rEQ; set { if (this.rEQ == value) return; this.rEQ = value; this.OnPropertyChanged(ci.REQ); } }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float rEQ = 0F;
}
/// <summary>
/// IVA类型表 - 在 Articulo.IVAID 与 Proveedor.IVAID 套用的税务京都。
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "ivatipo", DisableSyncStructure = true)]
public class Ivatipo : IvatipoLite
{
    /// <summary>
    /// This ci hides the base class's ci, so inside Ivatipo and through Ivatipo.ci only these seven
    /// names are reachable. The names IVA, IVAID and REQ have to be taken from IvatipoLite.ci,
    /// where the inherited setters get them.
    /// </summary>
    public class ci
    {
        public const string Bloqueado = "Bloqueado";
        public const string IVA1 = "IVA1";
        public const string IVA2 = "IVA2";
        public const string Nombre = "Nombre";
        public const string Observacion = "Observacion";
        public const string REQ1 = "REQ1";
        public const string REQ2 = "REQ2";
    }

    /// <summary>
    /// 纳税类型名称
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 30, IsNullable = false)]
    public string Nombre { get => this.nombre; set { if (string.Equals(this.nombre, value, StringComparison.Ordinal)) return; this.nombre = value; this.OnPropertyChanged(ci.Nombre); } }

    /// <summary>
    /// Null until assigned while the column is NOT NULL with length 30; the ordinal comparison
    /// makes a case-only change notify.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombre = default!;

    /// <summary>
    /// 使用终止 - 不能平账
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado { get => this.bloqueado; set { if (this.bloqueado == value) return; this.bloqueado = value; this.OnPropertyChanged(ci.Bloqueado); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte bloqueado = 0;

    /// <summary>
    /// 消费税
    /// </summary>
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float IVA1 { get => this.iVA1; set { if (this.iVA1 == value) return; this.iVA1 = value; this.OnPropertyChanged(ci.IVA1); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float iVA1 = 0F;

    /// <summary>
    /// IVA2
    /// </summary>
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float IVA2 { get => this.iVA2; set { if (this.iVA2 == value) return; this.iVA2 = value; this.OnPropertyChanged(ci.IVA2); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float iVA2 = 0F;

    /// <summary>
    /// 备注信息
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1, IsNullable = false)]
    public string Observacion { get => this.observacion; set { if (string.Equals(this.observacion, value, StringComparison.Ordinal)) return; this.observacion = value; this.OnPropertyChanged(ci.Observacion); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string observacion = default!;

    /// <summary>
    /// 税REQ
    /// </summary>
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float REQ1 { get => this.rEQ1; set { if (this.rEQ1 == value) return; this.rEQ1 = value; this.OnPropertyChanged(ci.REQ1); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float rEQ1 = 0F;

    /// <summary>
    /// REQ2
    /// </summary>
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float REQ2 { get => this.rEQ2; set { if (this.rEQ2 == value) return; this.rEQ2 = value; this.OnPropertyChanged(ci.REQ2); } }

    /// <summary>
    /// All four extra rates share the float(5,2) mapping and the == change guard used for IVA and
    /// REQ.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float rEQ2 = 0F;
}
