/*
 * Maps one login row of the clientelogin table through FreeSql and serializes it with
 * Newtonsoft.Json. Each property setter compares the new value with its backing field and returns
 * early when they are equal. When they differ, it stores the value and passes the matching name
 * from the nested constant class to OnPropertyChanged, which is inherited from DataTableBase. The
 * company id and the name together form the primary key, and the login id is an identity column.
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
  /// Only members marked JsonProperty are serialized. DisableSyncStructure keeps FreeSql from
  /// creating or altering the clientelogin table from this class.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  [Table(Name = "clientelogin", DisableSyncStructure = true)]
  public class Clientelogin : DataTableBase{
      /// <summary>
      /// Each constant equals the name of the property it stands for, and the setters pass these
      /// constants to OnPropertyChanged. When a property is renamed, its constant must be renamed
      /// with it, or change notifications will carry the old name.
      /// </summary>
      public class ci
      {
          public const string Bloqueado = "Bloqueado";
          public const string Contrasena = "Contrasena";
          public const string Email = "Email";
          public const string EmpresaID = "EmpresaID";
          public const string Idioma = "Idioma";
          public const string IdiomaSerie = "IdiomaSerie";
          public const string IM = "IM";
          public const string LastLoginInfo = "LastLoginInfo";
          public const string LastLoginTime = "LastLoginTime";
          public const string LoginID = "LoginID";
          public const string Nombre = "Nombre";
          public const string Observacion = "Observacion";
          public const string SucursalID = "SucursalID";
          public const string Telefono = "Telefono";
          public const string Web = "Web";
      }
    /// <summary>
    /// The string fields start as empty strings rather than null, so a new record already fits the
    /// non-nullable columns it maps to.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _EmpresaID = 0UL;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Nombre = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _Bloqueado = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Contrasena = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Email = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _Idioma = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _IdiomaSerie = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _IM = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _LastLoginInfo = "";

    /// <summary>
    /// The field starts as a null reference, so a new record writes a database null unless
    /// Observacion is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Observacion = null;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _SucursalID = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Telefono = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Web = "";

    /// <summary>
    /// Together with Nombre this forms a composite key, so the same name may appear under two
    /// different companies but not twice under one.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
    public ulong EmpresaID {
      get => _EmpresaID;
      set {
        // Because of this early return, assigning the current value again raises no change
        // notification.
        if (_EmpresaID == value) return;
        _EmpresaID = value;
        OnPropertyChanged(ci.EmpresaID);
      }
    }

    [JsonProperty]
    [Column(StringLength = 18, IsPrimary = true, IsNullable = false)]
    public string Nombre {
      get => this._Nombre;
      set {
        // The comparison is ordinal, so changing "Ana" to "ana" counts as a change and raises a
        // notification. Setting the value from "" to null also counts as a change.
        if (string.Equals(this._Nombre, value, StringComparison.Ordinal)) return;
        this._Nombre = value;
        this.OnPropertyChanged(ci.Nombre);
      }
    }

    /// <summary>
    /// 0= 可登录,1=禁止登录
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado {
      get => _Bloqueado;
      set {
        if (_Bloqueado == value) return;
        _Bloqueado = value;
        OnPropertyChanged(ci.Bloqueado);
      }
    }

    /// <summary>
    /// Stored as up to 40 characters of text; it is read from JSON but never written to it.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 40, IsNullable = false)]
    public string Contrasena {
      get => this._Contrasena;
      set {
        if (string.Equals(this._Contrasena, value, StringComparison.Ordinal)) return;
        this._Contrasena = value;
        this.OnPropertyChanged(ci.Contrasena);
      }
    }

    /// <summary>
    /// Newtonsoft.Json finds this method by the ShouldSerialize prefix plus the property name. If
    /// Contrasena is renamed and this method is not, the value appears in JSON output again.
    /// </summary>
    public bool ShouldSerializeContrasena() => false;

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
    /// 0=Español,1=Catalán,2=Inglés,3=Francés,4=Portugués,5=Alemán
    /// </summary>
    [JsonProperty]
    public sbyte Idioma {
      get => _Idioma;
      set {
        if (_Idioma == value) return;
        _Idioma = value;
        OnPropertyChanged(ci.Idioma);
      }
    }

    /// <summary>
    /// 0=Español,1=Catalán,2=Inglés,3=Francés,4=Portugués,5=Alemán
    /// </summary>
    [JsonProperty]
    public sbyte IdiomaSerie {
      get => _IdiomaSerie;
      set {
        if (_IdiomaSerie == value) return;
        _IdiomaSerie = value;
        OnPropertyChanged(ci.IdiomaSerie);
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
    /// 最近登陆相关信息
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 200, IsNullable = false)]
    public string LastLoginInfo {
      get => this._LastLoginInfo;
      set {
        if (string.Equals(this._LastLoginInfo, value, StringComparison.Ordinal)) return;
        this._LastLoginInfo = value;
        this.OnPropertyChanged(ci.LastLoginInfo);
      }
    }

    [JsonProperty]
    [Column(DbType = "datetime")]
    public DateTime? LastLoginTime {
      get => this._LastLoginTime;
      set {
        // Nullable Equals works without throwing when the field has no value. Assigning null to a
        // null field returns early, while null compared with a date counts as a change.
        if (this._LastLoginTime.Equals(value)) return;
        this._LastLoginTime = value;
        this.OnPropertyChanged(ci.LastLoginTime);
      }
    }

    /// <summary>
    /// The database generates this value, so it stays 0 in a record that has not been stored yet.
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true)]
    public uint LoginID {
      get => _LoginID;
      set {
        if (_LoginID == value) return;
        _LoginID = value;
        OnPropertyChanged(ci.LoginID);
      }
    }

    [JsonProperty]
    [Column(StringLength = 2048)]
    public string Observacion {
      get => this._Observacion;
      set {
        // Unlike the other strings, this field can hold null. A change from null to "" raises a
        // notification and stores an empty string instead of a database null.
        if (string.Equals(this._Observacion, value, StringComparison.Ordinal)) return;
        this._Observacion = value;
        this.OnPropertyChanged(ci.Observacion);
      }
    }

    /// <summary>
    /// Idioma, IdiomaSerie and this property have no Column attribute. Their column names and types
    /// come from FreeSql's defaults for the property names and CLR types.
    /// </summary>
    [JsonProperty]
    public ushort SucursalID {
      get => _SucursalID;
      set {
        if (_SucursalID == value) return;
        _SucursalID = value;
        OnPropertyChanged(ci.SucursalID);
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

    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string Web {
      get => this._Web;
      set {
        if (string.Equals(this._Web, value, StringComparison.Ordinal)) return;
        this._Web = value;
        this.OnPropertyChanged(ci.Web);
      }
    }

    /// <summary>
    /// These fields are declared after the properties that use them. With no initializer,
    /// _LastLoginTime starts as null and _LoginID starts as 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _LastLoginTime;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private uint _LoginID;
  }
}
