/*
 * Maps the articulocodigobarra table, pairing a barcode with an article identifier. It uses the
 * shared pattern: ci name constants, debugger-hidden fields, and setters that skip equal values
 * and otherwise call OnPropertyChanged. Only JsonProperty members are serialized, and FreeSql does
 * not sync the table structure.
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
      #region public class Articulocodigobarra : DataTableBase


[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "articulocodigobarra", DisableSyncStructure = true)]
public class Articulocodigobarra : DORVOLIO.Models.Dto.DataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string CodigoBarra = "CodigoBarra";
    }
  #region field

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _ArticuloID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _CodigoBarra;

  #endregion

  #region column

  /// <summary>
  /// CodigoBarra alone is the primary key, so each barcode appears once, while several barcodes may
  /// share one ArticuloID.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
  public string CodigoBarra
  {
      get
      {
          return _CodigoBarra;
      }
      set
      {
          if (string.Equals(_CodigoBarra,value,StringComparison.Ordinal))
              return;
          _CodigoBarra = value;
          OnPropertyChanged(ci.CodigoBarra);
      }
  }

  /// <summary>
  /// Both columns are NOT NULL strings of up to 20 characters, and both fields start null.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 20, IsNullable = false)]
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

  #endregion column
 }

      #endregion

}
