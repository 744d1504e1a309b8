/*
 * Maps the articulodibujo table, whose rows are keyed by the pair ArticuloID and DibujoMD5, with
 * DibujoID and OrdenNo as plain values. Each setter compares the new value with the stored one and
 * returns if they are equal. Otherwise it stores the value and calls OnPropertyChanged with the
 * name from ci.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articulodibujo", DisableSyncStructure = true)]
public class Articulodibujo : OldDataTableBase
{
    /// <summary>
    /// Holds the property names as constants, so setters and callers use the same strings that are
    /// passed to OnPropertyChanged.
    /// </summary>
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string DibujoID = "DibujoID";
        public const string DibujoMD5 = "DibujoMD5";
        public const string OrdenNo = "OrdenNo";
    }
    private string _articuloID = "";


    /// <summary>
    /// PK
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
    public string ArticuloID
    {
        get
        {
            return _articuloID;
        }
        set
        {
            if (string.Equals(_articuloID, value, System.StringComparison.Ordinal)) return;
            _articuloID = value;
            OnPropertyChanged(ci.ArticuloID);
        }
    }


    /// <summary>
    /// Together with ArticuloID this forms the composite key, so the same ArticuloID can appear in
    /// rows with different DibujoMD5 values of at most 40 characters.
    /// </summary>
    private string _dibujoMD5 = "";

    /// <summary>
    /// PK
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 40, IsPrimary = true, IsNullable = false)]
    public string DibujoMD5
    {
        get
        {
            return _dibujoMD5;
        }
        set
        {
            if (string.Equals(_dibujoMD5, value, System.StringComparison.Ordinal)) return;
            _dibujoMD5 = value;
            OnPropertyChanged(ci.DibujoMD5);
        }
    }

    private ulong _dibujoID = 0;

    /// <summary>
    /// DibujoID and OrdenNo have no Column attribute, so FreeSql maps them by name and CLR type;
    /// both start at 0.
    /// </summary>
    [JsonProperty]
    public ulong DibujoID
    {
        get
        {
            return _dibujoID;
        }
        set
        {
            if (_dibujoID == value) return;
            _dibujoID = value;
            OnPropertyChanged(ci.DibujoID);
        }
    }

    private uint _ordenNo = 0;

    [JsonProperty]
    public uint OrdenNo
    {
        get
        {
            return _ordenNo;
        }
        set
        {
            if (_ordenNo == value) return;
            _ordenNo = value;
            OnPropertyChanged(ci.OrdenNo);
        }
    }
}
