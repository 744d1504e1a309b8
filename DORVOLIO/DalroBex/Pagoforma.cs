/*
 * Maps a row of the pagoforma table to a FreeSql entity that Newtonsoft.Json serializes through
 * its opt-in JsonProperty members. Each setter returns early on an equal value, otherwise stores
 * it and calls OnPropertyChanged with the name from ci, so notifications fire only on real
 * changes.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace DalroBex
{
  /// <summary>
  /// DisableSyncStructure keeps FreeSql from creating or altering pagoforma, so the table must
  /// already match these properties.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  [Table(Name = "pagoforma", DisableSyncStructure = true)]
  public class Pagoforma : DataTableBase
  {
      public class ci
      {
          public const string Bloqueado = "Bloqueado";
          public const string Nombre = "Nombre";
          public const string Observacion = "Observacion";
          public const string PagoFormaID = "PagoFormaID";
      }
    #region Campos para la BBDD

    /// <summary>
    /// Primary key of type ushort, the same name and type as Pago.PagoFormaID. IsPrimary without a
    /// DbType leaves the column type to FreeSql's default for ushort.
    /// </summary>
    [JsonProperty]
    [Column(IsPrimary = true)]
    public ushort PagoFormaID
    {
      get => pagoFormaID;
      set
      {
        if (pagoFormaID == value) return;
        pagoFormaID = value;
        OnPropertyChanged(ci.PagoFormaID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort pagoFormaID = 0;

    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado
    {
      get => bloqueado;
      set
      {
        if (bloqueado == value) return;
        bloqueado = value;
        OnPropertyChanged(ci.Bloqueado);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    sbyte bloqueado = 0;

    [JsonProperty]
    [Column(StringLength = 30, IsNullable = false)]
    public string Nombre
    {
      get => nombre;
      set
      {
        if (nombre == value) return;
        nombre = value;
        OnPropertyChanged(ci.Nombre);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string nombre = "";

    [JsonProperty]
    [Column(StringLength = 2048)]
    public string Observacion
    {
      get => observacion;
      set
      {
        if (observacion == value) return;
        observacion = value;
        OnPropertyChanged(ci.Observacion);
      }
    }
    /// <summary>
    /// The field starts as null and the column has no IsNullable setting, unlike Nombre, which is
    /// NOT NULL and starts empty.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string observacion = null;
    #endregion Campos
  }
}
