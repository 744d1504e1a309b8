/*
 * Maps one row of the preformadepago table, keyed by PreFormaDePagoNo. Every setter compares,
 * assigns and then notifies, and JSON output is opt-in.
 */
#nullable enable
using System;
using FreeSql.DataAnnotations;
using FreeSql.DatabaseModel;
using Newtonsoft.Json;

namespace DalroBex;

[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
[Table(Name = "preformadepago", DisableSyncStructure = true)]
public partial class Preformadepago : DORVOLIO.Models.Dto.DataTableBase
{
	/// <summary>
	/// IsPrimary marks this as the key FreeSql uses to identify the row. A new instance starts at
	/// 0.
	/// </summary>
	[JsonProperty]
    [Column(IsPrimary = true)]
    public uint PreFormaDePagoNo
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(PreFormaDePagoNo));
        }
    } = 0;
	/// <summary>
	/// It has no initializer, so it starts at 0, the default for sbyte.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte ClienteBancoInfoIncluido
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(ClienteBancoInfoIncluido));
        }
    }
	[JsonProperty]
    [Column(StringLength = 250, IsNullable = false)]
    public string FormaDePago
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(FormaDePago));
        }
    } = "";
	/// <summary>
	/// It starts as null and maps to a nullable column. Setting "" over null counts as a change and
	/// notifies.
	/// </summary>
	[JsonProperty]
    [Column(StringLength = 2048)]
    public string? Observacion
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(Observacion));
        }
    } = null;
	/// <summary>
	/// decimal(14,4) leaves ten integer digits, so totals up to 9999999999.9999 fit. Because
	/// decimal.Equals ignores scale, setting 5M over 5.0000M changes nothing and raises no
	/// notification.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal Total
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(Total));
        }
    } = 0.0000M;
	/// <summary>
	/// Nullable.Equals treats two nulls as equal, so null to null raises no notification.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "date")]
    public System.DateTime? Vencimientos
    {
        get => field;
        set
        {
            if (Nullable.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(Vencimientos));
        }
    }
}
