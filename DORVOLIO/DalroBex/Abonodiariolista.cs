/*
 * Maps a row of the abonodiariolista table, pairing a date key with a list number, for FreeSql
 * without schema syncing and for opt-in JSON. Each setter skips equal values and otherwise stores
 * the value and calls OnPropertyChanged.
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
[Table(Name = "abonodiariolista", DisableSyncStructure = true)]
public class Abonodiariolista : DataTableBase
{
    public class ci
    {
        public const string DiarioListaNo = "DiarioListaNo";
        public const string Fecha = "Fecha";
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime fecha;

    /// <summary>
    /// Primary key stored as date. A new instance holds default(DateTime), and DateTime equality
    /// compares ticks only, so values that differ only in Kind raise no notification.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "date", IsPrimary = true)]
    public DateTime Fecha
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
    public UInt32 DiarioListaNo
    {
        get => diarioListaNo;
        set
        {
            if (diarioListaNo == value) return;
            diarioListaNo = value;
            OnPropertyChanged(ci.DiarioListaNo);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private UInt32 diarioListaNo = 0;
}
