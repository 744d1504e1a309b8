/*
 * Maps one row of the documentointercambio table for FreeSql and Newtonsoft JSON. Each row is a
 * database-numbered record holding content details (a file path, an MD5 text and optional XML),
 * device and counting data, a result text, a version, a timestamp and a zip format value. Each
 * property wraps a private field, and its setter stores a differing value and then calls
 * OnPropertyChanged with the name constant from the nested ci class. Two columns take their value
 * from SQL on insert, so for those the database, not the object, decides what is first stored.
 */
using System;
using DORVOLIO.API;


namespace DalroBex
{
  /// <summary>
  /// Only members marked JsonProperty are serialized; a new property without it is silently left
  /// out of the JSON.
  /// </summary>
  [global::Newtonsoft.Json.JsonObject(global::Newtonsoft.Json.MemberSerialization.OptIn)]
  [global::FreeSql.DataAnnotations.Table(Name = "documentointercambio", DisableSyncStructure = true)]

  public class Documentointercambio : DORVOLIO.Models.Dto.DataTableBase
  {
      /// <summary>
      /// The constants match the property names character for character and are the only names the
      /// setters report, so a renamed property needs its constant renamed as well.
      /// </summary>
      public class ci
      {
          public const string BinaryID = "BinaryID";
          public const string ContenidoFilePath = "ContenidoFilePath";
          public const string ContenidoMD5 = "ContenidoMD5";
          public const string ContenidoXML = "ContenidoXML";
          public const string DBVersion = "DBVersion";
          public const string DeviceUUID = "DeviceUUID";
          public const string DocCount = "DocCount";
          public const string DocLista = "DocLista";
          public const string DocumentoNo = "DocumentoNo";
          public const string LineaTotal = "LineaTotal";
          public const string Resultado = "Resultado";
          public const string SubTiendaID = "SubTiendaID";
          public const string UpdateTimeStamp = "UpdateTimeStamp";
          public const string ZipFormato = "ZipFormato";
      }

    /// <summary>
    /// DisableSyncStructure means FreeSql never alters the table, so the column attributes here
    /// must match the existing schema by hand.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong documentoNo;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong binaryID = 0UL;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string contenidoFilePath = "";
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string contenidoMD5 = "";
    /// <summary>
    /// Unlike the other string fields, this one starts as null, so ContenidoXML is the text a
    /// reader must expect to be null on a fresh instance; string.Equals treats null against null as
    /// equal, so assigning null again raises nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string contenidoXML = null;
    /// <summary>
    /// A decimal field left at zero; see the DBVersion setter for how differing scales compare.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal dbVersion = 0.00M;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string deviceUUID = "";
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private uint docCount = 0U;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string docLista = "";
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong lineaTotal = 0UL;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string resultado = "";
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string subTiendaID = "";
    /// <summary>
    /// No initializer, so it holds DateTime.MinValue until it is set or loaded.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private global::System.DateTime updateTimeStamp;
    /// <summary>
    /// No initializer, so it holds the default value of its type until it is set or loaded.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private documentointercambioZIPFORMATO zipFormato;

    /// <summary>
    /// Identity primary key: the database assigns the number on insert, so leave it at zero for new
    /// records rather than choosing a value.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true, IsIdentity = true)]
    public ulong DocumentoNo
    {
      get
      {
        return documentoNo;
      }
      set
      {
        // Every setter returns early on an equal value, so PropertyChanged fires only for real
        // changes and reassigning the same data marks nothing dirty.
        if (this.documentoNo == value) return;
        this.documentoNo = value;
        OnPropertyChanged(ci.DocumentoNo);
      }
    }
    /// <summary>
    /// No Column attribute, so FreeSql maps it by its defaults; the field starts at zero.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    public ulong BinaryID
    {
      get
      {
        return binaryID;
      }
      set
      {
        if (this.binaryID == value) return;
        this.binaryID = value;
        OnPropertyChanged(ci.BinaryID);
      }
    }
    /// <summary>
    /// Not nullable in the column, and the field starts as an empty string to keep a fresh instance
    /// within that rule.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(IsNullable = false)]
    public string ContenidoFilePath
    {
      get
      {
        return contenidoFilePath;
      }
      set
      {
        // Ordinal comparison means a change in letter case alone counts as a change and raises a
        // notification.
        if (string.Equals(contenidoFilePath, value, global::System.StringComparison.Ordinal)) return;
        contenidoFilePath = value;
        OnPropertyChanged(ci.ContenidoFilePath);
      }
    }
    /// <summary>
    /// Stored in a column of at most 40 characters that rejects null.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
    public string ContenidoMD5
    {
      get
      {
        return contenidoMD5;
      }
      set
      {
        if (string.Equals(contenidoMD5, value, global::System.StringComparison.Ordinal)) return;
        contenidoMD5 = value;
        OnPropertyChanged(ci.ContenidoMD5);
      }
    }
    /// <summary>
    /// A FreeSql StringLength of -2 selects the largest text column type, and this column, unlike
    /// the other text columns, has no IsNullable = false, so it can hold null.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = -2)]
    public string ContenidoXML
    {
      get
      {
        return contenidoXML;
      }
      set
      {
        if (string.Equals(contenidoXML, value, global::System.StringComparison.Ordinal)) return;
        contenidoXML = value;
        OnPropertyChanged(ci.ContenidoXML);
      }
    }
    /// <summary>
    /// The column keeps two decimal places with up to eight digits in total, so a value such as
    /// 12.345 cannot be stored exactly as it is held here.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(DbType = "decimal(8,2)")]
    public decimal DBVersion
    {
      get
      {
        return dbVersion;
      }
      set
      {
        // Decimal equality ignores scale: changing 1.0M to 1.00M compares equal, so the field
        // keeps 1.0M and no notification is raised.
        if (global::System.Decimal.Equals(dbVersion, value)) return;
        dbVersion = value;
        OnPropertyChanged(ci.DBVersion);
      }
    }
    /// <summary>
    /// Not nullable and at most 64 characters in the column.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
    public string DeviceUUID
    {
      get
      {
        return deviceUUID;
      }
      set
      {
        if (string.Equals(deviceUUID, value, global::System.StringComparison.Ordinal)) return;
        deviceUUID = value;
        OnPropertyChanged(ci.DeviceUUID);
      }
    }
    /// <summary>
    /// A plain unsigned count with no Column attribute, so FreeSql maps it by default.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    public uint DocCount
    {
      get
      {
        return docCount;
      }
      set
      {
        if (this.docCount == value) return;
        this.docCount = value;
        OnPropertyChanged(ci.DocCount);
      }
    }
    /// <summary>
    /// Up to 4096 characters and not nullable; longer text does not fit the column as declared.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = 4096, IsNullable = false)]
    public string DocLista
    {
      get
      {
        return docLista;
      }
      set
      {
        if (string.Equals(docLista, value, global::System.StringComparison.Ordinal)) return;
        docLista = value;
        OnPropertyChanged(ci.DocLista);
      }
    }
    [global::Newtonsoft.Json.JsonProperty]
    public ulong LineaTotal
    {
      get
      {
        return lineaTotal;
      }
      set
      {
        if (this.lineaTotal == value) return;
        this.lineaTotal = value;
        OnPropertyChanged(ci.LineaTotal);
      }
    }
    /// <summary>
    /// Same 4096-character, non-null column shape as DocLista.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = 4096, IsNullable = false)]
    public string Resultado
    {
      get
      {
        return resultado;
      }
      set
      {
        if (string.Equals(resultado, value, global::System.StringComparison.Ordinal)) return;
        resultado = value;
        OnPropertyChanged(ci.Resultado);
      }
    }
    /// <summary>
    /// The tightest text limit in the class, at 16 characters, and not nullable.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
    public string SubTiendaID
    {
      get
      {
        return subTiendaID;
      }
      set
      {
        if (string.Equals(subTiendaID, value, global::System.StringComparison.Ordinal)) return;
        subTiendaID = value;
        OnPropertyChanged(ci.SubTiendaID);
      }
    }
    /// <summary>
    /// On insert, FreeSql writes the SQL expression current_timestamp() for this column instead of
    /// the property value, so a value set before inserting is not what the new row first stores.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
    public DateTime UpdateTimeStamp
    {
      get
      {
        return updateTimeStamp;
      }
      set
      {
        // DateTime.Equals compares ticks only and ignores Kind, so a UTC value and a local value
        // with the same ticks count as equal and raise no notification.
        if (global::System.DateTime.Equals(updateTimeStamp, value)) return;
        updateTimeStamp = value;
        OnPropertyChanged(ci.UpdateTimeStamp);
      }
    }
    /// <summary>
    /// On insert, the SQL literal 'NONE' is written for this column instead of the property value,
    /// so whatever is assigned before the insert is not what the new row first stores.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(InsertValueSql = "'NONE'")]
    public documentointercambioZIPFORMATO ZipFormato
    {
      get
      {
        return zipFormato;
      }
      set
      {
        // A plain equality check on the stored value; the setter raises a notification only when
        // the new value differs.
        if (this.zipFormato == value) return;
        this.zipFormato = value;
        OnPropertyChanged(ci.ZipFormato);
      }
    }

  }
}
