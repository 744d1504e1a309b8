/*
 * Maps one row of the clientesucursal table onto an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. Each property keeps its value in a private backing field. Its setter
 * compares the new value with the stored one, stores it only if it differs, and then calls
 * OnPropertyChanged from DataTableBase with the matching name from the nested ci class. The Column
 * attributes give the length, key and nullability rules for the database, but no setter checks any
 * of them, so a string longer than its StringLength is still accepted in memory.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DalroBex {
  /// <summary>
  /// Only members marked JsonProperty are serialized. FreeSql never alters the clientesucursal
  /// table from this class, so schema changes must be made in the database by hand.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  [Table(Name = "clientesucursal", DisableSyncStructure = true)]
  public class Clientesucursal : DataTableBase{
      /// <summary>
      /// The value of every constant is the name of its property, and the setters pass that value
      /// to OnPropertyChanged. If a property is renamed and its constant is not, notifications keep
      /// carrying the old name.
      /// </summary>
      public class ci
      {
          /// <summary>
          /// The constants are in alphabetical order, not property order; a new property needs an
          /// entry here for its setter to pass.
          /// </summary>
          public const string CodigoPostal = "CodigoPostal";
          public const string CountryID = "CountryID";
          public const string Domicilio = "Domicilio";
          public const string Email = "Email";
          public const string EmpresaID = "EmpresaID";
          public const string Fax = "Fax";
          public const string IM = "IM";
          public const string NombreCN = "NombreCN";
          public const string NombreES = "NombreES";
          public const string Observacion = "Observacion";
          public const string Pais = "Pais";
          public const string PersonaContacto = "PersonaContacto";
          public const string Poblacion = "Poblacion";
          public const string Provincia = "Provincia";
          public const string SucursalID = "SucursalID";
          public const string Telefono = "Telefono";
          public const string Telefono2 = "Telefono2";
          public const string Web = "Web";
      }
    /// <summary>
    /// DebuggerBrowsable Never hides each backing field from the debugger's variable windows, so
    /// only the property shows there, not two copies of one value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _EmpresaID = 0UL;

    /// <summary>
    /// This starts at 0, as does _EmpresaID, so a new instance has the key (0, 0) until both key
    /// properties are set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _SucursalID = 0;
    /// <summary>
    /// The string fields start as empty strings, which gives every not-null text column a value on
    /// a new record; a later null assignment still goes through, since no setter rejects null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _CodigoPostal = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _CountryID = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Domicilio = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Email = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Fax = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _IM = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _NombreCN = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _NombreES = "";

    /// <summary>
    /// This is the only field that starts as null rather than an empty string, which matches its
    /// nullable column; a new record stores null here unless Observacion is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Observacion = null;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Pais = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _PersonaContacto = "";

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Poblacion = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Provincia = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Telefono = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Telefono2 = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Web = "";

    /// <summary>
    /// EmpresaID and SucursalID together form the composite primary key, so a branch number is
    /// unique only within one company.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
    public ulong EmpresaID {
      get => this._EmpresaID;
      set {
        // An unchanged value returns early and raises no property change notification.
        if (this._EmpresaID == value) return;
        this._EmpresaID = value;
        // The notification comes after the store, so a handler that reads EmpresaID during the
        // callback sees the new value.
        this.OnPropertyChanged(ci.EmpresaID);
      }
    }

    /// <summary>
    /// ushort keeps branch numbers in the range 0 to 65535; the SucursalID of Clientelogin uses the
    /// same type.
    /// </summary>
    [JsonProperty]
    [Column(IsPrimary = true)]
    public ushort SucursalID {
      get => this._SucursalID;
      set {
        if (this._SucursalID == value) return;
        this._SucursalID = value;
        this.OnPropertyChanged(ci.SucursalID);
      }
    }

    /// <summary>
    /// The postal code is kept as text of up to 20 characters, so leading zeros and letters in a
    /// code are preserved.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 20, IsNullable = false)]
    public string CodigoPostal {
      get => this._CodigoPostal;
      set {
        // The static string.Equals accepts null on either side without throwing, and two nulls
        // compare equal, so assigning null to a field that is already null returns early.
        if (string.Equals(this._CodigoPostal, value, StringComparison.Ordinal)) return;
        this._CodigoPostal = value;
        this.OnPropertyChanged(ci.CodigoPostal);
      }
    }

    /// <summary>
    /// Column holds at most 2 characters and cannot be null.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 2, IsNullable = false)]
    public string CountryID {
      get => this._CountryID;
      set {
        // Ordinal comparison: values differing only in letter case count as different and trigger
        // a notification.
        if (string.Equals(this._CountryID, value, StringComparison.Ordinal)) return;
        this._CountryID = value;
        this.OnPropertyChanged(ci.CountryID);
      }
    }

    /// <summary>
    /// At 120 characters, Domicilio is the widest column here after the 2048 of Observacion.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 120, IsNullable = false)]
    public string Domicilio {
      get => this._Domicilio;
      set {
        if (string.Equals(this._Domicilio, value, StringComparison.Ordinal)) return;
        this._Domicilio = value;
        this.OnPropertyChanged(ci.Domicilio);
      }
    }

    /// <summary>
    /// Email has the same 60-character limit as Web and the name columns, and its setter does no
    /// format check.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string Email {
      get => this._Email;
      set {
        if (string.Equals(this._Email, value, StringComparison.Ordinal)) return;
        this._Email = value;
        this.OnPropertyChanged(ci.Email);
      }
    }

    /// <summary>
    /// Fax, Telefono, Telefono2 and IM all share the 40-character limit.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 40, IsNullable = false)]
    public string Fax {
      get => this._Fax;
      set {
        if (string.Equals(this._Fax, value, StringComparison.Ordinal)) return;
        this._Fax = value;
        this.OnPropertyChanged(ci.Fax);
      }
    }

    [JsonProperty]
    [Column(StringLength = 40, IsNullable = false)]
    public string IM {
      get => this._IM;
      set {
        if (string.Equals(this._IM, value, StringComparison.Ordinal)) return;
        this._IM = value;
        this.OnPropertyChanged(ci.IM);
      }
    }

    /// <summary>
    /// NombreCN and NombreES are stored as two separate columns, each up to 60 characters, and each
    /// notifies on its own.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string NombreCN {
      get => this._NombreCN;
      set {
        if (string.Equals(this._NombreCN, value, StringComparison.Ordinal)) return;
        this._NombreCN = value;
        this.OnPropertyChanged(ci.NombreCN);
      }
    }

    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string NombreES {
      get => this._NombreES;
      set {
        if (string.Equals(this._NombreES, value, StringComparison.Ordinal)) return;
        this._NombreES = value;
        this.OnPropertyChanged(ci.NombreES);
      }
    }

    /// <summary>
    /// The only text column here without IsNullable = false, so the database may hold null in it.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 2048)]
    public string Observacion {
      get => this._Observacion;
      set {
        // A null value compared with a non-null one is unequal, so assigning null raises a
        // notification.
        if (string.Equals(this._Observacion, value, StringComparison.Ordinal)) return;
        this._Observacion = value;
        this.OnPropertyChanged(ci.Observacion);
      }
    }

    /// <summary>
    /// Pais is free text of up to 60 characters beside the 2-character CountryID. The two setters
    /// are independent, so changing one never updates the other.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string Pais {
      get => this._Pais;
      set {
        if (string.Equals(this._Pais, value, StringComparison.Ordinal)) return;
        this._Pais = value;
        this.OnPropertyChanged(ci.Pais);
      }
    }

    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string PersonaContacto {
      get => this._PersonaContacto;
      set {
        if (string.Equals(this._PersonaContacto, value, StringComparison.Ordinal)) return;
        this._PersonaContacto = value;
        this.OnPropertyChanged(ci.PersonaContacto);
      }
    }

    /// <summary>
    /// Poblacion and Provincia are separate 60-character columns with no link between them in code.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string Poblacion {
      get => this._Poblacion;
      set {
        if (string.Equals(this._Poblacion, value, StringComparison.Ordinal)) return;
        this._Poblacion = value;
        this.OnPropertyChanged(ci.Poblacion);
      }
    }

    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string Provincia {
      get => this._Provincia;
      set {
        if (string.Equals(this._Provincia, value, StringComparison.Ordinal)) return;
        this._Provincia = value;
        this.OnPropertyChanged(ci.Provincia);
      }
    }

    [JsonProperty]
    [Column(StringLength = 40, IsNullable = false)]
    public string Telefono {
      get => this._Telefono;
      set {
        if (string.Equals(this._Telefono, value, StringComparison.Ordinal)) return;
        this._Telefono = value;
        this.OnPropertyChanged(ci.Telefono);
      }
    }

    /// <summary>
    /// Second phone number, independent of Telefono; both are limited to 40 characters.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 40, IsNullable = false)]
    public string Telefono2 {
      get => this._Telefono2;
      set {
        if (string.Equals(this._Telefono2, value, StringComparison.Ordinal)) return;
        this._Telefono2 = value;
        this.OnPropertyChanged(ci.Telefono2);
      }
    }

    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string Web {
      get => this._Web;
      set {
        // As in every setter here, an equal value returns early, so OnPropertyChanged fires once
        // for each real change: setting "a" and then "a" again notifies once, and setting "A"
        // after that notifies a second time.
        if (string.Equals(this._Web, value, StringComparison.Ordinal)) return;
        this._Web = value;
        this.OnPropertyChanged(ci.Web);
      }
    }
  }
}
