/*
 * Maps rows of the pagoforma table to payment method objects that Newtonsoft serializes only
 * through members marked JsonProperty. Each setter returns early when the value matches its field,
 * otherwise stores it and calls OnPropertyChanged with the property name.
 */
#nullable enable
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Britelix;

/// <summary>
/// 付款方式实体类，用于映射到数据表“pagoforma”
/// </summary>
[TableAttribute(Name = "pagoforma", DisableSyncStructure = true)]
[JsonObject(MemberSerialization.OptIn)]
public class Pagoforma : DataTableBase
{
    /// <summary>
    /// Obtiene o establece el valor que identifica al medio de pago
    /// </summary>
    [JsonProperty]
    [Column(IsPrimary = true)]
    public ushort PagoFormaID { get => pagoFormaID; set { if (pagoFormaID == value) return; pagoFormaID = value; OnPropertyChanged(nameof(PagoFormaID)); } }

    /// <summary>
    /// 删除标识
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado { get => bloqueado; set { if (bloqueado == value) return; bloqueado = value; OnPropertyChanged(nameof(Bloqueado)); } }

    /// <summary>
    /// 付款方式名称
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 30, IsNullable = false)]
    public string? Nombre { get => nombre; set { if (string.Equals(nombre, value, StringComparison.Ordinal)) return; nombre = value; OnPropertyChanged(nameof(Nombre)); } }

    /// <summary>
    /// 备注
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1, IsNullable = false)]
    public string? Observacion { get => observacion; set { if (string.Equals(observacion, value, StringComparison.Ordinal)) return; observacion = value; OnPropertyChanged(nameof(Observacion)); } }

    /// <summary>
    /// Primary key value; it starts at 0 until it is assigned or loaded.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort pagoFormaID = 0;

    /// <summary>
    /// Stored in a tinyint(1) column and starts at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    sbyte bloqueado = 0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string? nombre;

    /// <summary>
    /// Its column uses StringLength -1, which FreeSql maps to an unbounded text type rather than a
    /// fixed-length string.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string? observacion;
}
