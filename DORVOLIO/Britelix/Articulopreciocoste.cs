/*
 * Maps the articulopreciocoste table, holding an article and supplier identifier, a discount, a
 * cost price, a final price and an optional date. No property here is marked as a primary key.
 * Each setter skips equal values; otherwise it stores the value and calls OnPropertyChanged with
 * the ci name. Only JsonProperty members are serialized, and FreeSql does not create or alter this
 * table.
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
      #region public class Articulopreciocoste : DataTableBase


[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "articulopreciocoste", DisableSyncStructure = true)]
public class Articulopreciocoste : DORVOLIO.Models.Dto.DataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string Descuento = "Descuento";
        public const string Fecha = "Fecha";
        public const string PrecioCoste = "PrecioCoste";
        public const string PrecioFinal = "PrecioFinal";
        public const string ProveedorID = "ProveedorID";
    }
  #region field

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _ArticuloID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _Descuento = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private DateTime? _Fecha;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private decimal _PrecioCoste = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private decimal _PrecioFinal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _ProveedorID;

  #endregion

  #region column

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
  /// Descuento uses the same float(5,2) mapping as Articuloclase.Descuento, so it holds magnitudes
  /// up to 999.99.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float Descuento
  {
      get
      {
          return _Descuento;
      }
      set
      {
          if (_Descuento == value)
              return;
          _Descuento = value;
          OnPropertyChanged(ci.Descuento);
      }
  }

  /// <summary>
  /// Fecha is nullable. The lifted == operator treats two nulls as equal and returns early, while
  /// null against any date counts as a change and notifies.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "datetime")]
  public DateTime? Fecha
  {
      get
      {
          return _Fecha;
      }
      set
      {
          if (_Fecha == value)
              return;
          _Fecha = value;
          OnPropertyChanged(ci.Fecha);
      }
  }

  /// <summary>
  /// decimal(12,4) holds 8 integer digits and 4 decimals, so the largest storable value is
  /// 99999999.9999.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "decimal(12,4)")]
  public decimal PrecioCoste
  {
      get
      {
          return _PrecioCoste;
      }
      set
      {
          // Decimal equality ignores trailing zeros, so assigning 0m over the initial 0.0000m
          // returns early with no notification.
          if (_PrecioCoste == value)
              return;
          _PrecioCoste = value;
          OnPropertyChanged(ci.PrecioCoste);
      }
  }

  [JsonProperty]
  [Column(DbType = "decimal(12,4)")]
  public decimal PrecioFinal
  {
      get
      {
          return _PrecioFinal;
      }
      set
      {
          if (_PrecioFinal == value)
              return;
          _PrecioFinal = value;
          OnPropertyChanged(ci.PrecioFinal);
      }
  }

  /// <summary>
  /// ProveedorID is capped at 10 characters, half the width of ArticuloID.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 10, IsNullable = false)]
  public string ProveedorID
  {
      get
      {
          return _ProveedorID;
      }
      set
      {
          if (string.Equals(_ProveedorID,value,StringComparison.Ordinal))
              return;
          _ProveedorID = value;
          OnPropertyChanged(ci.ProveedorID);
      }
  }

  #endregion column
 }

      #endregion

}
