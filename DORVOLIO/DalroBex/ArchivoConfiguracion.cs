/*
 * Maps one row of the archivoconfiguracion table, keyed by NombreID, to an object that FreeSql
 * persists and Newtonsoft.Json serializes. Each setter compares the new value with its backing
 * field using ordinal string equality and calls OnPropertyChanged only on a real change.
 * Configuracion and Observacion start as null, and every other field starts as an empty string. No
 * value is validated against the column widths before it is saved.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using ci = DORVOLIO.API.ci;

/*/
** Id=rF4iRM3YZ | Generated
** MySql(8.0.29-mysql-apps-repl)
** Types: Classic
/*/

namespace DalroBex {
  /// <summary>
  /// Only JsonProperty members are serialized, and DisableSyncStructure stops FreeSql from creating
  /// or altering this table from the class.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn), Table(Name = "archivoconfiguracion", DisableSyncStructure = true)]
  public class Archivoconfiguracion : DORVOLIO.Models.Dto.DataTableBase {

    /// <summary>
    /// ARCHIVOCONFIGURACION_DESCRIPCION_STRING=>SHA256()
    /// </summary>
    [JsonProperty, Column(StringLength = 120, IsPrimary = true, IsNullable = false)]
    public string NombreID {
      // NombreID is the primary key, so FreeSql identifies the row by this value. Changing it on a
      // loaded record moves later key-based operations to a different row.
      get => nombreID;
      set {
        if (string.Equals(nombreID, value, System.StringComparison.Ordinal)) return;
        nombreID = value;
        OnPropertyChanged(ci.NombreID);
      }
    }
    
    /// <summary>
    /// ARCHIVOCONFIGURACION_VALOR_TEXTO
    /// </summary>
    [JsonProperty, Column(StringLength = -2)]
    public string Configuracion {
      // A negative StringLength asks FreeSql for a text-type column instead of a sized varchar.
      // Because the field starts null, an unset configuration serializes as null, not as an empty
      // string.
      get => configuracion;
      set {
        if (string.Equals(configuracion, value, System.StringComparison.Ordinal)) return;
        configuracion = value;
        OnPropertyChanged(ci.Configuracion);
      }
    }
    
    /// <summary>
    /// ARCHIVOCONFIGURACION_CONTENIDOMD5
    /// </summary>
    [JsonProperty, Column(StringLength = 40, IsNullable = false)]
    public string ContenidoMD5 {
      get => contenidoMD5;
      set {
        // The comparison is case-sensitive, so the same text in a different letter case counts as
        // a change and notifies.
        if (string.Equals(contenidoMD5, value, System.StringComparison.Ordinal)) return;
        contenidoMD5 = value;
        OnPropertyChanged(ci.ContenidoMD5);
      }
    }
    
    /// <summary>
    /// ARCHIVOCONFIGURACION_FAMILIA
    /// </summary>
    [JsonProperty, Column(StringLength = 60, IsNullable = false)]
    public string Familia {
      get => familia;
      set {
        // Familia and Nombre are both 60-character, non-nullable columns, but the setters accept
        // null or longer text without complaint.
        if (string.Equals(familia, value, System.StringComparison.Ordinal)) return;
        familia = value;
        OnPropertyChanged(ci.Familia);
      }
    }
    
    /// <summary>
    /// ARCHIVOCONFIGURACION_NOMBRE
    /// </summary>
    [JsonProperty, Column(StringLength = 60, IsNullable = false)]
    public string Nombre {
      get => nombre;
      set {
        // Assigning the current name again returns here, so a handler sees one notification per
        // real change.
        if (string.Equals(nombre, value, System.StringComparison.Ordinal)) return;
        nombre = value;
        OnPropertyChanged(ci.Nombre);
      }
    }
    
    /// <summary>
    /// ARCHIVOCONFIGURACION_OBSERVACION
    /// </summary>
    [JsonProperty, Column(StringLength = 2048)]
    public string Observacion {
      get => observacion;
      set {
        // Because the field starts null, assigning an empty string counts as a change and
        // notifies. Assigning null again does not.
        if (string.Equals(observacion, value, System.StringComparison.Ordinal)) return;
        observacion = value;
        OnPropertyChanged(ci.Observacion);
      }
    }
    
    /// <summary>
    /// ARCHIVOCONFIGURACION_DESCRIPCION_STRING=>SHA256()
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombreID = "";

    /// <summary>
    /// ARCHIVOCONFIGURACION_VALOR_TEXTO
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string configuracion = null;

    /// <summary>
    /// ARCHIVOCONFIGURACION_CONTENIDOMD5
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string contenidoMD5 = "";

    /// <summary>
    /// ARCHIVOCONFIGURACION_FAMILIA
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string familia = "";

    /// <summary>
    /// ARCHIVOCONFIGURACION_NOMBRE
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombre = "";

    /// <summary>
    /// ARCHIVOCONFIGURACION_OBSERVACION
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string observacion = null;
  }
}
