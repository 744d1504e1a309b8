/*
 * Maps one row of the articuloclase table to an object that FreeSql can read and write and
 * Newtonsoft.Json can serialize. Each column has a private backing field, a public property that
 * carries the mapping attributes, and a matching name constant in the nested ci class. Every
 * setter compares the incoming value with the stored one and returns early when they match.
 * Otherwise it stores the value and calls the inherited OnPropertyChanged with the ci constant, so
 * a notification is raised only on a real change. Field initializers set the starting values; they
 * bypass the setters and raise nothing.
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
      #region public class Articuloclase : DataTableBase


/// <summary>
/// With OptIn, Newtonsoft.Json writes only members tagged JsonProperty, so the backing fields and
/// ci never appear in JSON. DisableSyncStructure keeps FreeSql from creating or altering the
/// articuloclase table from this class, so the existing schema must already agree with these
/// attributes.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "articuloclase", DisableSyncStructure = true)]
public class Articuloclase : DORVOLIO.Models.Dto.DataTableBase
{
    /// <summary>
    /// Each constant equals the name of the property that passes it to OnPropertyChanged. Renaming
    /// a property without renaming its constant makes its notifications carry the old name.
    /// </summary>
    public class ci
    {
        public const string ArticuloTipo = "ArticuloTipo";
        public const string Bloqueado = "Bloqueado";
        public const string ClaseID = "ClaseID";
        public const string ContarGanancias = "ContarGanancias";
        public const string ContarStock = "ContarStock";
        public const string Descuento = "Descuento";
        public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
        public const string FacturaPorcentaje = "FacturaPorcentaje";
        public const string IVAID = "IVAID";
        public const string NombreCN = "NombreCN";
        public const string NombreES = "NombreES";
        public const string Observacion = "Observacion";
        public const string Oferta = "Oferta";
        public const string PrecioAmigoGananciaPorcentaje = "PrecioAmigoGananciaPorcentaje";
        public const string PrecioDetalleGananciaPorcentaje = "PrecioDetalleGananciaPorcentaje";
        public const string PrecioDomicilioGananciaPorcentaje = "PrecioDomicilioGananciaPorcentaje";
        public const string PrecioEspecialGananciaPorcentaje = "PrecioEspecialGananciaPorcentaje";
        public const string PrecioFacturaGananciaPorcentaje = "PrecioFacturaGananciaPorcentaje";
        public const string PrecioInternetGananciaPorcentaje = "PrecioInternetGananciaPorcentaje";
        public const string PrecioMayorGananciaPorcentaje = "PrecioMayorGananciaPorcentaje";
        public const string PrecioOfertaGananciaPorcentaje = "PrecioOfertaGananciaPorcentaje";
        public const string PrecioSocioGananciaPorcentaje = "PrecioSocioGananciaPorcentaje";
        public const string Privado = "Privado";
        public const string SoloPorUnidad = "SoloPorUnidad";
        public const string UnidadNombre = "UnidadNombre";
    }
  #region field

        /// <summary>
        /// The backing fields are hidden from the debugger variable view, so only the properties
        /// show. String fields start as null until they are assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private ushort _ClaseID = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private ushort _ArticuloTipo = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _Bloqueado = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _ContarGanancias = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _ContarStock = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _Descuento = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _DescuentoCambioProhibido = default;
        /// <summary>
        /// This field and every Precio...GananciaPorcentaje field below start at 100 rather than 0.
        /// A new instance therefore already holds 100 in each of them without any change
        /// notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _FacturaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private ushort _IVAID = (ushort)1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _NombreCN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _NombreES;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Observacion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _Oferta = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioAmigoGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioDetalleGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioDomicilioGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioEspecialGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioFacturaGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioInternetGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioMayorGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioOfertaGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float _PrecioSocioGananciaPorcentaje = (float)100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _Privado = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private sbyte _SoloPorUnidad = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _UnidadNombre;

  #endregion

  #region column

  /// <summary>
  /// ClaseID is the only primary key. As a ushort it ranges from 0 to 65535, and no identity
  /// setting is given, so the caller supplies the value.
  /// </summary>
  [JsonProperty]
  [Column(IsPrimary = true)]
  public ushort ClaseID
  {
      get
      {
          return _ClaseID;
      }
      set
      {
          if (_ClaseID == value)
              return;
          _ClaseID = value;
          // The notification runs after the field is updated, so a handler that reads ClaseID sees
          // the new value.
          OnPropertyChanged(ci.ClaseID);
      }
  }

  /// <summary>
  /// There is no Column attribute, so FreeSql maps ArticuloTipo with its default settings for a
  /// ushort column named after the property.
  /// </summary>
  [JsonProperty]
  public ushort ArticuloTipo
  {
      get
      {
          return _ArticuloTipo;
      }
      set
      {
          if (_ArticuloTipo == value)
              return;
          _ArticuloTipo = value;
          OnPropertyChanged(ci.ArticuloTipo);
      }
  }

  /// <summary>
  /// The value is stored in a tinyint(1) column, but the sbyte type allows -128 to 127 and nothing
  /// in the setter limits it to 0 or 1. ContarGanancias, ContarStock, DescuentoCambioProhibido,
  /// Oferta, Privado and SoloPorUnidad repeat this mapping.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte Bloqueado
  {
      get
      {
          return _Bloqueado;
      }
      set
      {
          if (_Bloqueado == value)
              return;
          _Bloqueado = value;
          OnPropertyChanged(ci.Bloqueado);
      }
  }

  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte ContarGanancias
  {
      get
      {
          return _ContarGanancias;
      }
      set
      {
          if (_ContarGanancias == value)
              return;
          _ContarGanancias = value;
          OnPropertyChanged(ci.ContarGanancias);
      }
  }

  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte ContarStock
  {
      get
      {
          return _ContarStock;
      }
      set
      {
          if (_ContarStock == value)
              return;
          _ContarStock = value;
          OnPropertyChanged(ci.ContarStock);
      }
  }

  /// <summary>
  /// float(5,2) keeps five digits, two of them after the point, so the column holds magnitudes up
  /// to 999.99 with two decimals.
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
          // Float comparison is exact: 10.5f against a stored 10.5f returns early. NaN never
          // equals itself, so assigning NaN always stores the value and notifies.
          if (_Descuento == value)
              return;
          _Descuento = value;
          OnPropertyChanged(ci.Descuento);
      }
  }

  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte DescuentoCambioProhibido
  {
      get
      {
          return _DescuentoCambioProhibido;
      }
      set
      {
          if (_DescuentoCambioProhibido == value)
              return;
          _DescuentoCambioProhibido = value;
          OnPropertyChanged(ci.DescuentoCambioProhibido);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float FacturaPorcentaje
  {
      get
      {
          return _FacturaPorcentaje;
      }
      set
      {
          if (_FacturaPorcentaje == value)
              return;
          _FacturaPorcentaje = value;
          OnPropertyChanged(ci.FacturaPorcentaje);
      }
  }

  /// <summary>
  /// IVAID has no Column attribute and starts at 1, so a new instance already holds 1 here without
  /// a change notification.
  /// </summary>
  [JsonProperty]
  public ushort IVAID
  {
      get
      {
          return _IVAID;
      }
      set
      {
          if (_IVAID == value)
              return;
          _IVAID = value;
          OnPropertyChanged(ci.IVAID);
      }
  }

  /// <summary>
  /// NombreCN is limited to 60 characters and declared NOT NULL, yet its field starts null, so a
  /// new instance holds null until a value is set.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 60, IsNullable = false)]
  public string NombreCN
  {
      get
      {
          return _NombreCN;
      }
      set
      {
          // Ordinal comparison is case-sensitive and culture-free, so changing "abc" to "ABC"
          // notifies. Assigning null over null returns early because string.Equals treats two
          // nulls as equal.
          if (string.Equals(_NombreCN,value,StringComparison.Ordinal))
              return;
          _NombreCN = value;
          OnPropertyChanged(ci.NombreCN);
      }
  }

  /// <summary>
  /// NombreES allows 30 characters, half the NombreCN limit, with the same NOT NULL declaration.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 30, IsNullable = false)]
  public string NombreES
  {
      get
      {
          return _NombreES;
      }
      set
      {
          if (string.Equals(_NombreES,value,StringComparison.Ordinal))
              return;
          _NombreES = value;
          OnPropertyChanged(ci.NombreES);
      }
  }

  /// <summary>
  /// A StringLength of -1 asks FreeSql for an unbounded text column instead of a sized varchar.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = -1, IsNullable = false)]
  public string Observacion
  {
      get
      {
          return _Observacion;
      }
      set
      {
          if (string.Equals(_Observacion,value,StringComparison.Ordinal))
              return;
          _Observacion = value;
          OnPropertyChanged(ci.Observacion);
      }
  }

  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte Oferta
  {
      get
      {
          return _Oferta;
      }
      set
      {
          if (_Oferta == value)
              return;
          _Oferta = value;
          OnPropertyChanged(ci.Oferta);
      }
  }

  /// <summary>
  /// Every Precio...GananciaPorcentaje column shares this float(5,2) mapping and the starting value
  /// of 100. For example, on a new instance, setting 100 returns early with no notification.
  /// Setting 120 stores 120 and calls OnPropertyChanged with PrecioAmigoGananciaPorcentaje.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioAmigoGananciaPorcentaje
  {
      get
      {
          return _PrecioAmigoGananciaPorcentaje;
      }
      set
      {
          if (_PrecioAmigoGananciaPorcentaje == value)
              return;
          _PrecioAmigoGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioAmigoGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioDetalleGananciaPorcentaje
  {
      get
      {
          return _PrecioDetalleGananciaPorcentaje;
      }
      set
      {
          if (_PrecioDetalleGananciaPorcentaje == value)
              return;
          _PrecioDetalleGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioDetalleGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioDomicilioGananciaPorcentaje
  {
      get
      {
          return _PrecioDomicilioGananciaPorcentaje;
      }
      set
      {
          if (_PrecioDomicilioGananciaPorcentaje == value)
              return;
          _PrecioDomicilioGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioDomicilioGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioEspecialGananciaPorcentaje
  {
      get
      {
          return _PrecioEspecialGananciaPorcentaje;
      }
      set
      {
          if (_PrecioEspecialGananciaPorcentaje == value)
              return;
          _PrecioEspecialGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioEspecialGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioFacturaGananciaPorcentaje
  {
      get
      {
          return _PrecioFacturaGananciaPorcentaje;
      }
      set
      {
          if (_PrecioFacturaGananciaPorcentaje == value)
              return;
          _PrecioFacturaGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioFacturaGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioInternetGananciaPorcentaje
  {
      get
      {
          return _PrecioInternetGananciaPorcentaje;
      }
      set
      {
          if (_PrecioInternetGananciaPorcentaje == value)
              return;
          _PrecioInternetGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioInternetGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioMayorGananciaPorcentaje
  {
      get
      {
          return _PrecioMayorGananciaPorcentaje;
      }
      set
      {
          if (_PrecioMayorGananciaPorcentaje == value)
              return;
          _PrecioMayorGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioMayorGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioOfertaGananciaPorcentaje
  {
      get
      {
          return _PrecioOfertaGananciaPorcentaje;
      }
      set
      {
          if (_PrecioOfertaGananciaPorcentaje == value)
              return;
          _PrecioOfertaGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioOfertaGananciaPorcentaje);
      }
  }

  [JsonProperty]
  [Column(DbType = "float(5,2)")]
  public float PrecioSocioGananciaPorcentaje
  {
      get
      {
          return _PrecioSocioGananciaPorcentaje;
      }
      set
      {
          if (_PrecioSocioGananciaPorcentaje == value)
              return;
          _PrecioSocioGananciaPorcentaje = value;
          OnPropertyChanged(ci.PrecioSocioGananciaPorcentaje);
      }
  }

  /// <summary>
  /// Privado is another tinyint(1) column with the same early-return rule, so assigning 0 on a new
  /// instance raises nothing.
  /// </summary>
  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte Privado
  {
      get
      {
          return _Privado;
      }
      set
      {
          if (_Privado == value)
              return;
          _Privado = value;
          OnPropertyChanged(ci.Privado);
      }
  }

  [JsonProperty]
  [Column(DbType = "tinyint(1)")]
  public sbyte SoloPorUnidad
  {
      get
      {
          return _SoloPorUnidad;
      }
      set
      {
          if (_SoloPorUnidad == value)
              return;
          _SoloPorUnidad = value;
          OnPropertyChanged(ci.SoloPorUnidad);
      }
  }

  /// <summary>
  /// UnidadNombre follows the same 30-character NOT NULL string mapping as NombreES.
  /// </summary>
  [JsonProperty]
  [Column(StringLength = 30, IsNullable = false)]
  public string UnidadNombre
  {
      get
      {
          return _UnidadNombre;
      }
      set
      {
          if (string.Equals(_UnidadNombre,value,StringComparison.Ordinal))
              return;
          _UnidadNombre = value;
          OnPropertyChanged(ci.UnidadNombre);
      }
  }

  #endregion column
 }

      #endregion

}
