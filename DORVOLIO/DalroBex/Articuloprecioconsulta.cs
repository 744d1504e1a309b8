/*
 * Maps the articuloprecioconsulta table, one row per ArticuloID, with a nullable Comentario and a
 * Vez number. Each setter returns on an equal value; otherwise it stores the value and calls
 * OnPropertyChanged with the matching ci constant.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articuloprecioconsulta", DisableSyncStructure = true)]
public class Articuloprecioconsulta : OldDataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string Comentario = "Comentario";
        public const string Vez = "Vez";
    }
        private string _articuloID = "";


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
    /// Starts as null and maps to a nullable column, unlike ArticuloID, which starts as "" and is
    /// declared non-null.
    /// </summary>
    private string _comentario = null;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 1024)]
    public string Comentario
    {
        get
        {
            return _comentario;
        }
        set
        {
            if (string.Equals(_comentario, value, System.StringComparison.Ordinal)) return;
            _comentario = value;
            OnPropertyChanged(ci.Comentario);
        }
    }

    /// <summary>
    /// A uint with no Column attribute, so FreeSql maps it from the CLR type. It starts at 0 and
    /// holds values up to 4294967295.
    /// </summary>
    private uint _vez = 0;

    [JsonProperty]
    public uint Vez
    {
        get
        {
            return _vez;
        }
        set
        {
            if (_vez == value) return;
            _vez = value;
            OnPropertyChanged(ci.Vez);
        }
    }
}
