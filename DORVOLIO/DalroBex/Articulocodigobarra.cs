/*
 * Maps the articulocodigobarra table, pairing a CodigoBarra primary key with an ArticuloID.
 * Setters skip unchanged values and pass the ci name of a changed property to OnPropertyChanged.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

/// <summary>
/// With OptIn, Newtonsoft serializes only members marked JsonProperty. DisableSyncStructure stops
/// FreeSql from altering the table structure to match this class.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articulocodigobarra", DisableSyncStructure = true)]
public class Articulocodigobarra : OldDataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string CodigoBarra = "CodigoBarra";
    }
    private string _codigoBarra = "";

        /// <summary>
        /// PK
        /// </summary>
        [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
    public string CodigoBarra
    {
        get
        {
            return _codigoBarra;
        }
        set
        {
            // Ordinal comparison is case-sensitive, so changing "ab12" to "AB12" counts as a
            // change and triggers the notification.
            if (string.Equals(_codigoBarra, value, System.StringComparison.Ordinal)) return;
            _codigoBarra = value;
            OnPropertyChanged(ci.CodigoBarra);
        }
    }


    private string _articuloID = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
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

}
