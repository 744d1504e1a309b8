/*
 * Maps the articuloprecioconsulta table, keyed by ArticuloID and holding a Comentario string and
 * an int named Vez. Each setter returns early on an equal value; otherwise it stores the value and
 * calls OnPropertyChanged with the matching ci constant. Only JsonProperty members are serialized,
 * and FreeSql leaves the table structure untouched.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;

namespace Britelix
{
      #region public class Articuloprecioconsulta : DataTableBase


[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "articuloprecioconsulta", DisableSyncStructure = true)]
public class Articuloprecioconsulta : DORVOLIO.Models.Dto.DataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string Comentario = "Comentario";
        public const string Vez = "Vez";
    }
  #region field

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _ArticuloID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Comentario;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int _Vez = default;

  #endregion

  #region column

  [JsonProperty]
  [Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
  public string ArticuloID
  {
      get
      {
          return _ArticuloID;
      }
      set
      {
          if (string.Equals(_ArticuloID,value,StringComparison.Ordinal))
              return;
          _ArticuloID = value;
          OnPropertyChanged(ci.ArticuloID);
      }
  }

  /// <summary>
  /// Comentario sets no StringLength, so FreeSql's default string length applies. The column is NOT
  /// NULL, but the field starts null.
  /// </summary>
  [JsonProperty]
  [Column(IsNullable = false)]
  public string Comentario
  {
      get
      {
          return _Comentario;
      }
      set
      {
          if (string.Equals(_Comentario,value,StringComparison.Ordinal))
              return;
          _Comentario = value;
          OnPropertyChanged(ci.Comentario);
      }
  }

  /// <summary>
  /// Vez starts at 0 and has no Column attribute. Setting 0 on a new instance returns early and
  /// raises nothing.
  /// </summary>
  [JsonProperty]
  public int Vez
  {
      get
      {
          return _Vez;
      }
      set
      {
          if (_Vez == value)
              return;
          _Vez = value;
          OnPropertyChanged(ci.Vez);
      }
  }

  #endregion column
 }

      #endregion

}
