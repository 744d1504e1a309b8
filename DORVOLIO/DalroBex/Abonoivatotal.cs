/*
 * Maps a row of the abonoivatotal table for FreeSql, with schema syncing disabled, and for opt-in
 * JSON serialization. A row holds a document number, an optional date, the IVA and REQ values and
 * four further decimal columns. No property is marked IsPrimary, so this class defines no key
 * itself. Every setter skips equal values; otherwise it stores the value and passes the ci name to
 * OnPropertyChanged.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DalroBex;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using DORVOLIO.Extensions;

namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "abonoivatotal", DisableSyncStructure = true)]
public class Abonoivatotal : DataTableBase
{
    public class ci
    {
        public const string BaseImponible = "BaseImponible";
        public const string DocumentoNo = "DocumentoNo";
        public const string Fecha = "Fecha";
        public const string ImporteIVA = "ImporteIVA";
        public const string ImporteREQ = "ImporteREQ";
        public const string IVA = "IVA";
        public const string REQ = "REQ";
        public const string SubTotal = "SubTotal";
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? fecha;

    /// <summary>
    /// decimal(14,4) gives ten digits before the point, so BaseImponible and SubTotal reach
    /// 9999999999.9999. That is two more integer digits than the decimal(12,4) columns ImporteIVA
    /// and ImporteREQ, which stop at 99999999.9999.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal BaseImponible
    {
        get => baseImponible;
        set
        {
            if (baseImponible == value) return;
            baseImponible = value;
            OnPropertyChanged(ci.BaseImponible);
        }
    }
    /// <summary>
    /// Unsigned bigint(18) column held as UInt64, the same type as DocumentoNo in Abonoarticulo.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public UInt64 DocumentoNo
    {
        get => documentoNo;
        set
        {
            if (documentoNo == value) return;
            documentoNo = value;
            OnPropertyChanged(ci.DocumentoNo);
        }
    }
    /// <summary>
    /// Nullable date, and a new instance holds null. Lifted == treats two nulls as equal and null
    /// against any date as different. So setting the first date or clearing it notifies, while
    /// assigning null again does not.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "date")]
    public DateTime? Fecha
    {
        get => fecha;
        set
        {
            if (fecha == value) return;
            fecha = value;
            OnPropertyChanged(ci.Fecha);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal ImporteIVA
    {
        get => importeIVA;
        set
        {
            if (importeIVA == value) return;
            importeIVA = value;
            OnPropertyChanged(ci.ImporteIVA);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal ImporteREQ
    {
        get => importeREQ;
        set
        {
            if (importeREQ == value) return;
            importeREQ = value;
            OnPropertyChanged(ci.ImporteREQ);
        }
    }
    /// <summary>
    /// decimal(5,2), so values run up to 999.99 with two decimal places. REQ has the same column
    /// type.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal IVA
    {
        get => iVA;
        set
        {
            if (iVA == value) return;
            iVA = value;
            OnPropertyChanged(ci.IVA);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal REQ
    {
        get => rEQ;
        set
        {
            if (rEQ == value) return;
            rEQ = value;
            OnPropertyChanged(ci.REQ);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal SubTotal
    {
        get => subTotal;
        set
        {
            if (subTotal == value) return;
            subTotal = value;
            OnPropertyChanged(ci.SubTotal);
        }
    }

    /// <summary>
    /// Numeric fields start at zero, with scales that match their columns. The nullable date field
    /// is declared above, among the properties.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal baseImponible = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private UInt64 documentoNo = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal importeIVA = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal importeREQ = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal iVA = 0.00m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal rEQ = 0.00m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal subTotal = 0.0000m;
}
