/*
 * Maps the table named stock to the BritelixStock class, holding quantities and a location for an
 * ArticuloID within an AlmacenID. Each setter skips equal values; otherwise it stores the value
 * and calls OnPropertyChanged with the ci name. The DisplayName attributes give two properties
 * labels that components reading System.ComponentModel metadata can show. Only JsonProperty
 * members are serialized, and FreeSql leaves the table structure untouched.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;

namespace Britelix
{
      #region public class BritelixStock : DataTableBase


[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "stock", DisableSyncStructure = true)]
public class BritelixStock : DORVOLIO.Models.Dto.DataTableBase
{
    public class ci
    {
        public const string AlmacenID = "AlmacenID";
        public const string ArticuloID = "ArticuloID";
        public const string MaxiStock = "MaxiStock";
        public const string MiniStock = "MiniStock";
        public const string SitioEnAlmacen = "SitioEnAlmacen";
        public const string Stock = "Stock";
    }
  #region field

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _ArticuloID;
        /// <summary>
        /// _Stock is nullable yet starts at 0.00, so a new instance reports 0 rather than null
        /// until null is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private decimal? _Stock = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private decimal _MaxiStock = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private decimal _MiniStock = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private ushort _AlmacenID = (ushort)1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _SitioEnAlmacen;

  #endregion

  #region column

  /// <summary>
  /// 编号
  /// </summary>
  [DisplayName("编号")]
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

  /// <summary>
  /// 库存
  /// </summary>
  [DisplayName("库存")]
  [JsonProperty]
  [Column(DbType = "decimal(18,2)")]
  public decimal? Stock
  {
      get
      {
          return _Stock;
      }
      set
      {
          // The comparison is lifted: changing 0.00 to null counts as a change and notifies. 5.0
          // against 5.00 counts as equal because decimal equality ignores scale.
          if (_Stock == value)
              return;
          _Stock = value;
          OnPropertyChanged(ci.Stock);
      }
  }

  /// <summary>
  /// decimal(18,2) keeps 16 integer digits and 2 decimals; MaxiStock and MiniStock are not nullable
  /// and start at 0.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "decimal(18,2)")]
  public decimal MaxiStock
  {
      get
      {
          return _MaxiStock;
      }
      set
      {
          if (_MaxiStock == value)
              return;
          _MaxiStock = value;
          OnPropertyChanged(ci.MaxiStock);
      }
  }

  [JsonProperty]
  [Column(DbType = "decimal(18,2)")]
  public decimal MiniStock
  {
      get
      {
          return _MiniStock;
      }
      set
      {
          if (_MiniStock == value)
              return;
          _MiniStock = value;
          OnPropertyChanged(ci.MiniStock);
      }
  }

  /// <summary>
  /// AlmacenID has no Column attribute and starts at 1, so a new row holds 1 unless the caller sets
  /// it.
  /// </summary>
  [JsonProperty]
  public ushort AlmacenID
  {
      get
      {
          return _AlmacenID;
      }
      set
      {
          if (_AlmacenID == value)
              return;
          _AlmacenID = value;
          OnPropertyChanged(ci.AlmacenID);
      }
  }

  /// <summary>
  /// The column is up to 60 characters and NOT NULL, while the field starts null.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 60, IsNullable = false)]
  public string SitioEnAlmacen
  {
      get
      {
          return _SitioEnAlmacen;
      }
      set
      {
          if (string.Equals(_SitioEnAlmacen,value,StringComparison.Ordinal))
              return;
          _SitioEnAlmacen = value;
          OnPropertyChanged(ci.SitioEnAlmacen);
      }
  }

  #endregion column
 }

      #endregion

}
