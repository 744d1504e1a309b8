/*
 * Maps one row of the documentono table for FreeSql and for opt-in Newtonsoft JSON. DocumentoTipo
 * and ID together form the primary key, and No holds the counter value. Each setter returns
 * without effect when the new value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged with the matching name from the nested ci class.
 */
using System;
using DORVOLIO.API;


namespace DalroBex
{
  /// <summary>
  /// One row per document type and ID holds the running number for that type.
  /// </summary>
  [global::Newtonsoft.Json.JsonObject(global::Newtonsoft.Json.MemberSerialization.OptIn)]
  [global::FreeSql.DataAnnotations.Table(Name = "documentono", DisableSyncStructure = true)]

  public class Documentono : DORVOLIO.Models.Dto.DataTableBase
  {
      /// <summary>
      /// These constants spell each property's name exactly and are what the setters pass to
      /// OnPropertyChanged, so renaming a property means renaming its constant too.
      /// </summary>
      public class ci
      {
          public const string DocumentoTipo = "DocumentoTipo";
          public const string Especial = "Especial";
          public const string ID = "ID";
          public const string No = "No";
      }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string documentoTipo = "";
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private uint id = 0U;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private ushort especial = 0;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong no = 0UL;

    /// <summary>
    /// Key part limited to 40 characters and not nullable; the field starts as an empty string, so
    /// a fresh instance has a non-null key part until something assigns null.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(StringLength = 40, IsPrimary = true, IsNullable = false)]
    public string DocumentoTipo
    {
      get
      {
        return documentoTipo;
      }
      set
      {
        // With ordinal comparison, a type text that differs only in letter case counts as a
        // different value and raises a notification.
        if (string.Equals(documentoTipo, value, global::System.StringComparison.Ordinal)) return;
        documentoTipo = value;
        OnPropertyChanged(ci.DocumentoTipo);
      }
    }
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(IsPrimary = true)]
    public uint ID
    {
      get
      {
        return id;
      }
      set
      {
        if (this.id == value) return;
        this.id = value;
        OnPropertyChanged(ci.ID);
      }
    }
    /// <summary>
    /// Without a Column attribute this property is mapped by FreeSql's defaults, yet it is still
    /// serialized because it carries JsonProperty.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty]
    public ushort Especial
    {
      get
      {
        return especial;
      }
      set
      {
        if (this.especial == value) return;
        this.especial = value;
        OnPropertyChanged(ci.Especial);
      }
    }
    [global::Newtonsoft.Json.JsonProperty]
    [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
    public ulong No
    {
      get
      {
        return no;
      }
      set
      {
        if (this.no == value) return;
        this.no = value;
        OnPropertyChanged(ci.No);
      }
    }

  }
}
