/*
 * Maps one row of the almacenmovimientoarticulo table to an object that FreeSql can read and write
 * and Newtonsoft.Json can serialize. Each public property wraps a private backing field that
 * starts as an empty string, zero or, for Comentario, null. Each setter stores a new value and
 * calls OnPropertyChanged only when it differs from the stored one, so assigning the current value
 * again is silent. The Column attributes fix the database types and widths, and nothing in the
 * class clamps, rounds or checks a value against them before it is saved.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using ci = DORVOLIO.API.ci;

/*/
** Id=v+dBIS3BI | Generated
** MySql(8.0.29-mysql-apps-repl)
** Types: Classic
/*/

namespace DalroBex {
  /// <summary>
  /// OptIn serialization means only members carrying JsonProperty reach the JSON, so the private
  /// backing fields are never written out directly. DisableSyncStructure keeps FreeSql from
  /// creating or altering the table to match this class, so the database schema must already fit
  /// these mappings.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn), Table(Name = "almacenmovimientoarticulo", DisableSyncStructure = true)]
  public class Almacenmovimientoarticulo : DORVOLIO.Models.Dto.DataTableBase {

    /// <summary>
    /// ARTICULO_ARTICULOID
    /// </summary>
    [JsonProperty, Column(StringLength = 20, IsNullable = false)]
    public string ArticuloID {
      get => articuloID;
      set {
        // Ordinal comparison is case-sensitive, so changing "ab12" to "AB12" counts as a change
        // and notifies, while assigning identical text returns here with no notification.
        if (string.Equals(articuloID, value, System.StringComparison.Ordinal)) return;
        articuloID = value;
        // The notification is raised after the field is updated, so a handler that reads the
        // property back sees the new value.
        OnPropertyChanged(ci.ArticuloID);
      }
    }
    
    /// <summary>
    /// CANTIDAD_DECIMAL
    /// </summary>
    [JsonProperty, Column(DbType="decimal(12,4)")]
    public decimal Cantidad {
      // The column is decimal(12,4), at most eight digits before the point and four after, as in
      // 99999999.9999. The C# decimal holds far more, and this getter and setter never limit it to
      // that range.
      get => cantidad;
      set {
        // decimal.Equals compares numeric value and ignores scale, so setting 2.50m when 2.5m is
        // stored returns here. The field keeps the old scale and no notification is raised.
        if (decimal.Equals(cantidad, value)) return;
        cantidad = value;
        OnPropertyChanged(ci.Cantidad);
      }
    }
    
    /// <summary>
    /// CODIGO_BARRA_STRING当前记录的代码条形是多少。
    /// </summary>
    [JsonProperty, Column(StringLength = 20, IsNullable = false)]
    public string CodigoBarra {
      // The setter accepts null even though the column is declared not nullable. A null compares
      // unequal to the initial empty string, so it is stored and notified like any other change.
      get => codigoBarra;
      set {
        if (string.Equals(codigoBarra, value, System.StringComparison.Ordinal)) return;
        codigoBarra = value;
        OnPropertyChanged(ci.CodigoBarra);
      }
    }
    
    /// <summary>
    /// CODIGO_BARRA_BALANZA表示一个数字，该数字与具有10位数字的条形码标识符相结合
    /// </summary>
    [JsonProperty, Column(DbType="tinyint(1)")]
    public sbyte CodigoBarraBalanza {
      // The column is tinyint(1) but the property is an sbyte, so any value from -128 to 127 can
      // be stored and notified here, not only 0 and 1.
      get => codigoBarraBalanza;
      set {
        if (codigoBarraBalanza == value) return;
        codigoBarraBalanza = value;
        OnPropertyChanged(ci.CodigoBarraBalanza);
      }
    }
    
    /// <summary>
    /// COMENTARIO
    /// </summary>
    [JsonProperty, Column(StringLength = 1024)]
    public string Comentario {
      // The backing field starts as a null reference, so a new record compares and serializes
      // as null until it is set.
      get => comentario;
      set {
        // string.Equals returns true for two nulls, so assigning null to a record whose comment
        // was never set returns here. Assigning an empty string to that record stores it and does
        // notify.
        if (string.Equals(comentario, value, System.StringComparison.Ordinal)) return;
        comentario = value;
        OnPropertyChanged(ci.Comentario);
      }
    }
    
    /// <summary>
    /// PROMOCIONESPORVOLUMEN_TICKETBAI DESCUENTO_PORCENTAJE
    /// </summary>
    [JsonProperty, Column(DbType="decimal(5,2)")]
    public decimal Descuento {
      // decimal(5,2) caps the column at 999.99 with two decimals. A value such as 12.345m is kept
      // unrounded in this field, and it compares unequal to 12.34m, so it notifies.
      get => descuento;
      set {
        if (decimal.Equals(descuento, value)) return;
        descuento = value;
        OnPropertyChanged(ci.Descuento);
      }
    }
    
    /// <summary>
    /// DESCUENTOCAMBIOPROHIBIDO_BOOL
    /// </summary>
    [JsonProperty, Column(DbType="tinyint(1)")]
    public sbyte DescuentoCambioProhibido {
      get => descuentoCambioProhibido;
      set {
        // The same plain integer comparison as the other sbyte flags is used, so going from 1 to 2
        // counts as a change.
        if (descuentoCambioProhibido == value) return;
        descuentoCambioProhibido = value;
        OnPropertyChanged(ci.DescuentoCambioProhibido);
      }
    }
    
    /// <summary>
    /// ALMACENMOVIMIENTO_DOCUMENTOSERIE ID_LONG
    /// </summary>
    [JsonProperty, Column(DbType="bigint(18) unsigned")]
    public ulong DocumentoNo {
      // The bigint(18) unsigned column maps to ulong, so the number can never be negative. The
      // initial 0 is what a record carries until a number is assigned.
      get => documentoNo;
      set {
        if (documentoNo == value) return;
        documentoNo = value;
        OnPropertyChanged(ci.DocumentoNo);
      }
    }
    
    /// <summary>
    /// INVENTARIO_IVA_PERCENTAJE
    /// </summary>
    [JsonProperty, Column(DbType="decimal(5,2)")]
    public decimal IVA {
      get => iva;
      set {
        // IVA shares the decimal(5,2) mapping and the scale-blind comparison of Descuento. Setting
        // 21.0m over 21.00m is ignored.
        if (decimal.Equals(iva, value)) return;
        iva = value;
        OnPropertyChanged(ci.IVA);
      }
    }
    
    /// <summary>
    /// ARTICULO_NUMSERIEOBLIGATORIO_BOOL
    /// </summary>
    [JsonProperty, Column(DbType="tinyint(1)")]
    public sbyte NecesitaSerialNo {
      get => necesitaSerialNo;
      set {
        // Going from 0 to 1 notifies. Writing 1 twice notifies only the first time.
        if (necesitaSerialNo == value) return;
        necesitaSerialNo = value;
        OnPropertyChanged(ci.NecesitaSerialNo);
      }
    }
    
    /// <summary>
    /// ARTICULO_NOMBRE
    /// </summary>
    [JsonProperty, Column(StringLength = 80, IsNullable = false)]
    public string NombreCN {
      // StringLength = 80 fixes the column width, but the setter stores a string of any length.
      // Nothing here trims or rejects a longer name.
      get => nombreCN;
      set {
        if (string.Equals(nombreCN, value, System.StringComparison.Ordinal)) return;
        nombreCN = value;
        OnPropertyChanged(ci.NombreCN);
      }
    }
    
    /// <summary>
    /// ARTICULO_NOMBRE
    /// </summary>
    [JsonProperty, Column(IsNullable = false)]
    public string NombreES {
      // Unlike NombreCN, this column gives no StringLength, so its width comes from FreeSql's
      // default mapping for strings.
      get => nombreES;
      set {
        if (string.Equals(nombreES, value, System.StringComparison.Ordinal)) return;
        nombreES = value;
        OnPropertyChanged(ci.NombreES);
      }
    }
    
    /// <summary>
    /// 订单号。
    /// </summary>
    [JsonProperty]
    public uint OrdenNo {
      // OrdenNo has JsonProperty but no Column attribute, so FreeSql maps it from its name and its
      // uint type alone, with values 0 to 4294967295.
      get => ordenNo;
      set {
        if (ordenNo == value) return;
        ordenNo = value;
        OnPropertyChanged(ci.OrdenNo);
      }
    }
    
    /// <summary>
    /// ARTICULO_PRECIO
    /// </summary>
    [JsonProperty, Column(DbType="decimal(12,4)")]
    public decimal Precio {
      get => precio;
      set {
        // Precio and PrecioCoste use the same decimal(12,4) mapping as Cantidad, and the same
        // value-only equality check.
        if (decimal.Equals(precio, value)) return;
        precio = value;
        OnPropertyChanged(ci.Precio);
      }
    }
    
    /// <summary>
    /// ARTICULO_PRECIOCOSTE
    /// </summary>
    [JsonProperty, Column(DbType="decimal(12,4)")]
    public decimal PrecioCoste {
      get => precioCoste;
      set {
        if (decimal.Equals(precioCoste, value)) return;
        precioCoste = value;
        OnPropertyChanged(ci.PrecioCoste);
      }
    }
    
    /// <summary>
    /// ARTICULO_NUMEROPROPIEDADES_COUNT
    /// </summary>
    [JsonProperty]
    public ushort PropCount {
      get => propCount;
      set {
        // PropCount also has no Column attribute. As a ushort it ranges 0 to 65535, and nothing
        // ties it to how many of PropID1 and PropID2 are filled.
        if (propCount == value) return;
        propCount = value;
        OnPropertyChanged(ci.PropCount);
      }
    }
    
    /// <summary>
    /// ARTICULO_PROPIEDAD1ID
    /// </summary>
    [JsonProperty, Column(StringLength = 4, IsNullable = false)]
    public string PropID1 {
      get => propID1;
      set {
        // The column allows four characters. The setter stores longer text unchanged and notifies
        // on any ordinal difference.
        if (string.Equals(propID1, value, System.StringComparison.Ordinal)) return;
        propID1 = value;
        OnPropertyChanged(ci.PropID1);
      }
    }
    
    /// <summary>
    /// ARTICULO_PROPIEDAD2ID
    /// </summary>
    [JsonProperty, Column(StringLength = 4, IsNullable = false)]
    public string PropID2 {
      get => propID2;
      set {
        // PropID2 is compared and notified on its own, and setting it does not touch PropID1 or
        // Propiedad.
        if (string.Equals(propID2, value, System.StringComparison.Ordinal)) return;
        propID2 = value;
        OnPropertyChanged(ci.PropID2);
      }
    }
    
    /// <summary>
    /// ARTICULO_PROPIEDADES
    /// </summary>
    [JsonProperty, Column(StringLength = 160, IsNullable = false)]
    public string Propiedad {
      get => propiedad;
      set {
        // The 160-character column limit is not enforced here.
        if (string.Equals(propiedad, value, System.StringComparison.Ordinal)) return;
        propiedad = value;
        OnPropertyChanged(ci.Propiedad);
      }
    }
    
    /// <summary>
    /// RecargoEquivalencia
    /// </summary>
    [JsonProperty, Column(DbType="decimal(5,2)")]
    public decimal REQ {
      get => req;
      set {
        // REQ follows the decimal(5,2) pattern of IVA and Descuento, so 5.2m and 5.20m count as
        // the same value.
        if (decimal.Equals(req, value)) return;
        req = value;
        OnPropertyChanged(ci.REQ);
      }
    }
    
    /// <summary>
    /// NUMEROSERIEEXTRA_TEXTO
    /// </summary>
    [JsonProperty, Column(StringLength = 4096, IsNullable = false)]
    public string SerialNo {
      get => serialNo;
      set {
        // The column width of 4096 is the largest string mapping in this class. As with the other
        // strings, any length is accepted by the setter.
        if (string.Equals(serialNo, value, System.StringComparison.Ordinal)) return;
        serialNo = value;
        OnPropertyChanged(ci.SerialNo);
      }
    }
    
    /// <summary>
    /// ARTICULO_TEMPORAL_BOOL
    /// </summary>
    [JsonProperty, Column(DbType="tinyint(1)")]
    public sbyte Temporal {
      get => temporal;
      set {
        // Temporal is a tinyint(1) flag held as sbyte, like NecesitaSerialNo. Any nonzero value
        // from -128 to 127 is stored as given.
        if (temporal == value) return;
        temporal = value;
        OnPropertyChanged(ci.Temporal);
      }
    }
    
    /// <summary>
    /// ARTICULO_ARTICULOID
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string articuloID = "";

    /// <summary>
    /// CANTIDAD_DECIMAL
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal cantidad = 0.0000m;

    /// <summary>
    /// CODIGO_BARRA_STRING当前记录的代码条形是多少。
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string codigoBarra = "";

    /// <summary>
    /// CODIGO_BARRA_BALANZA表示一个数字，该数字与具有10位数字的条形码标识符相结合
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte codigoBarraBalanza = 0;

    /// <summary>
    /// COMENTARIO
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string comentario = null;

    /// <summary>
    /// PROMOCIONESPORVOLUMEN_TICKETBAI DESCUENTO_PORCENTAJE
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal descuento = 0.00m;

    /// <summary>
    /// DESCUENTOCAMBIOPROHIBIDO_BOOL
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte descuentoCambioProhibido = 0;

    /// <summary>
    /// ALMACENMOVIMIENTO_DOCUMENTOSERIE ID_LONG
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong documentoNo = 0ul;

    /// <summary>
    /// INVENTARIO_IVA_PERCENTAJE
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal iva = 0.00m;

    /// <summary>
    /// ARTICULO_NUMSERIEOBLIGATORIO_BOOL
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte necesitaSerialNo = 0;

    /// <summary>
    /// ARTICULO_NOMBRE
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombreCN = "";

    /// <summary>
    /// ARTICULO_NOMBRE
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombreES = "";

    /// <summary>
    /// 订单号。
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private uint ordenNo = 0u;

    /// <summary>
    /// ARTICULO_PRECIO
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal precio = 0.0000m;

    /// <summary>
    /// ARTICULO_PRECIOCOSTE
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal precioCoste = 0.0000m;

    /// <summary>
    /// ARTICULO_NUMEROPROPIEDADES_COUNT
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ushort propCount = 0;

    /// <summary>
    /// ARTICULO_PROPIEDAD1ID
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string propID1 = "";

    /// <summary>
    /// ARTICULO_PROPIEDAD2ID
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string propID2 = "";

    /// <summary>
    /// ARTICULO_PROPIEDADES
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string propiedad = "";

    /// <summary>
    /// RecargoEquivalencia
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal req = 0.00m;

    /// <summary>
    /// NUMEROSERIEEXTRA_TEXTO
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string serialNo = "";

    /// <summary>
    /// ARTICULO_TEMPORAL_BOOL
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte temporal = 0;
  }
}
