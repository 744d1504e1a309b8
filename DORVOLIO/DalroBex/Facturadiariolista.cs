/*
 * Maps one row of facturadiariolista, keyed by the date in Fecha, to a change-notifying object
 * that also holds the unsigned counter DiarioListaNo. Setters skip unchanged values and otherwise
 * notify with the matching ci name.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;    // ci.*
using DORVOLIO.Models.Dto;


// ReSharper disable InconsistentNaming
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn), Table(Name = "facturadiariolista", DisableSyncStructure = true)]
public class Facturadiariolista : DataTableBase
{
    public class ci
    {
        public const string DiarioListaNo = "DiarioListaNo";
        public const string Fecha = "Fecha";
    }
    [JsonProperty, Column(DbType = "date", IsPrimary = true)]
    public DateTime Fecha
    {
        get => fecha;
        set
        {
            // DateTime.Equals compares ticks and ignores Kind, so two values that differ only in
            // time of day count as a change; the field starts at default(DateTime).
            if (DateTime.Equals(fecha, value)) return;
            fecha = value;
            OnPropertyChanged(ci.Fecha);
        }
    }


    [JsonProperty]
    public uint DiarioListaNo
    {
        get => diarioListaNo;
        set
        {
            if (diarioListaNo == value) return;
            diarioListaNo = value;
            OnPropertyChanged(ci.DiarioListaNo);
        }
    }


    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime fecha;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private uint diarioListaNo = 0;
}
