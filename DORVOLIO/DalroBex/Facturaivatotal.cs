/*
 * Maps one row of facturaivatotal to a change-notifying object holding decimal amounts and rates.
 * It uses the same setter pattern as the other table classes: an equality check that returns
 * early, then assignment and OnPropertyChanged with the ci constant. Only JsonProperty members
 * serialize, and DisableSyncStructure keeps FreeSql from altering the table. Fecha is the only
 * nullable member, so a row can exist without a date.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;    // ci.*
using DORVOLIO.Models.Dto;

// ReSharper disable InconsistentNaming
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn), Table(Name = "facturaivatotal", DisableSyncStructure = true)]
public class Facturaivatotal : DataTableBase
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
    /// <summary>
    /// BaseImponible and SubTotal use decimal(14,4), two more integer digits than ImporteIVA and
    /// ImporteREQ at decimal(12,4): up to 9999999999.9999 against 99999999.9999.
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(14,4)")]
    public decimal BaseImponible
    {
        get => baseImponible;
        set
        {
            if (decimal.Equals(baseImponible, value)) return;
            baseImponible = value;
            OnPropertyChanged(ci.BaseImponible);
        }
    }


    /// <summary>
    /// Same ulong type and bigint unsigned column as Facturaarticulo.DocumentoNo.
    /// </summary>
    [JsonProperty, Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNo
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
    /// FreeSql inserts the value the property holds at insert time; a null property inserts SQL NULL.
    /// </summary>
    [JsonProperty, Column(DbType = "date")]
    public DateTime? Fecha
    {
        get => fecha;
        set
        {
            // Nullable.Equals treats two nulls as equal and null against any date as different, so
            // clearing a set date notifies while setting null twice does not; with values on both
            // sides it compares as DateTime.Equals does.
            if (Nullable.Equals(fecha, value)) return;
            fecha = value;
            OnPropertyChanged(ci.Fecha);
        }
    }


    [JsonProperty, Column(DbType = "decimal(12,4)")]
    public decimal ImporteIVA
    {
        get => importeIVA;
        set
        {
            if (decimal.Equals(importeIVA, value)) return;
            importeIVA = value;
            OnPropertyChanged(ci.ImporteIVA);
        }
    }


    [JsonProperty, Column(DbType = "decimal(12,4)")]
    public decimal ImporteREQ
    {
        get => importeREQ;
        set
        {
            if (decimal.Equals(importeREQ, value)) return;
            importeREQ = value;
            OnPropertyChanged(ci.ImporteREQ);
        }
    }


    /// <summary>
    /// IVA and REQ share decimal(5,2), up to 999.99; decimal equality ignores scale here too, so
    /// going from 21.0M to 21.00M is no change.
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(5,2)")]
    public decimal IVA
    {
        get => iva;
        set
        {
            if (decimal.Equals(iva, value)) return;
            iva = value;
            OnPropertyChanged(ci.IVA);
        }
    }


    [JsonProperty, Column(DbType = "decimal(5,2)")]
    public decimal REQ
    {
        get => req;
        set
        {
            if (decimal.Equals(req, value)) return;
            req = value;
            OnPropertyChanged(ci.REQ);
        }
    }


    [JsonProperty, Column(DbType = "decimal(14,4)")]
    public decimal SubTotal
    {
        get => subTotal;
        set
        {
            if (decimal.Equals(subTotal, value)) return;
            subTotal = value;
            OnPropertyChanged(ci.SubTotal);
        }
    }


    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal baseImponible = 0.0000M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong documentoNo = 0;

    /// <summary>
    /// Starts null, unlike Facturadiariolista.Fecha, which starts at default(DateTime), so an
    /// untouched instance leaves the date empty.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime? fecha = null;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal importeIVA = 0.0000M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal importeREQ = 0.0000M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal iva = 0.00M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal req = 0.00M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal subTotal = 0.0000M;
}
