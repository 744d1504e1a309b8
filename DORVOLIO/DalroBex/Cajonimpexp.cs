/*
 * Maps one row of the cajonimpexp table to an object that reports its own changes, following the
 * same pattern as Cajon. Each setter skips a value equal to the stored one. Otherwise it stores
 * the new value and calls the inherited OnPropertyChanged with the property's name. CajonImpExpNo
 * is the primary key. CajonID, OperadorID and VerificadorID carry no Column attribute, so FreeSql
 * maps them by name and type alone. Structure sync is disabled for this table, and Json.NET
 * serializes only the JsonProperty members, which are all the public properties.
 */
using System;
using System.Diagnostics;
using DORVOLIO.Extensions;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "cajonimpexp", DisableSyncStructure = true)]
public class Cajonimpexp : DORVOLIO.Models.Dto.DataTableBase
{
  /// <summary>
  /// As a uint key, the number ranges from 0 to 4294967295 and stays 0 until assigned.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint cajonImpExpNo = 0;
  [JsonProperty, Column(IsPrimary = true)]
  public uint CajonImpExpNo
  {
    get
    {
      return this.cajonImpExpNo;
    }
    set
    {
      if (this.cajonImpExpNo == value)
        return;
      this.cajonImpExpNo = value;
      this.OnPropertyChanged(nameof (CajonImpExpNo));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte bloqueado = (sbyte)0;
  [JsonProperty, Column(DbType = "tinyint(1)")]
  public sbyte Bloqueado
  {
    get
    {
      return this.bloqueado;
    }
    set
    {
      if ((int) this.bloqueado == (int) value)
        return;
      this.bloqueado = value;
      this.OnPropertyChanged(nameof (Bloqueado));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort cajonID = checked((ushort)0);
  /// <summary>
  /// CajonID has the same name and ushort type as the key of Cajon, so its values are limited to 0
  /// through 65535.
  /// </summary>
  [JsonProperty]
  public ushort CajonID
  {
    get
    {
      return this.cajonID;
    }
    set
    {
      if ((int) this.cajonID == (int) value)
        return;
      this.cajonID = value;
      this.OnPropertyChanged(nameof (CajonID));
    }
  }

  /// <summary>
  /// Fecha starts null and maps to a datetime column, while the other value-type fields start at
  /// zero.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fecha;
  [JsonProperty, Column(DbType = "datetime")]
  public DateTime? Fecha
  {
    get
    {
      return this.fecha;
    }
    set
    {
      DateTime? fecha = value;
      DateTime? nullable = this.fecha;
      // The values count as equal when both are null, or when both hold a date with the same
      // ticks. DateTime equality ignores Kind, so a Utc and a Local value with equal ticks do not
      // notify, while changing null to a date, or a date to null, does.
      if ((fecha.HasValue == nullable.HasValue ? (fecha.HasValue ? (fecha.GetValueOrDefault() == nullable.GetValueOrDefault() ? 1 : 0) : 1) : 0) != 0)
        return;
      this.fecha = value;
      this.OnPropertyChanged(nameof (Fecha));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte impExpEspecial = (sbyte)0;
  [JsonProperty, Column(DbType = "tinyint(1)")]
  public sbyte ImpExpEspecial
  {
    get
    {
      return this.impExpEspecial;
    }
    set
    {
      if ((int) this.impExpEspecial == (int) value)
        return;
      this.impExpEspecial = value;
      this.OnPropertyChanged(nameof (ImpExpEspecial));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string observacion = null;
  [JsonProperty, Column(StringLength = 2048)]
  public string Observacion
  {
    get
    {
      return this.observacion;
    }
    set
    {
      // The comparison is ordinal, so a change of letter case or a change between null and ""
      // notifies.
      if (string.Equals(this.observacion, value, StringComparison.Ordinal))
        return;
      this.observacion = value;
      this.OnPropertyChanged(nameof (Observacion));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort operadorID = checked((ushort)0);
  [JsonProperty]
  public ushort OperadorID
  {
    get
    {
      return this.operadorID;
    }
    set
    {
      if ((int) this.operadorID == (int) value)
        return;
      this.operadorID = value;
      this.OnPropertyChanged(nameof (OperadorID));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string ordenadorNombre = "";
  /// <summary>
  /// OrdenadorNombre is limited to 16 characters and is not nullable, which is why it defaults to
  /// "".
  /// </summary>
  [JsonProperty, Column(StringLength = 16, IsNullable = false)]
  public string OrdenadorNombre
  {
    get
    {
      return this.ordenadorNombre;
    }
    set
    {
      if (string.Equals(this.ordenadorNombre, value, StringComparison.Ordinal))
        return;
      this.ordenadorNombre = value;
      this.OnPropertyChanged(nameof (OrdenadorNombre));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal total = 0.0000M;
  [JsonProperty, Column(DbType = "decimal(14,4)")]
  public Decimal Total
  {
    get
    {
      return this.total;
    }
    set
    {
      Decimal num = value;
      Decimal total = this.total;
      checked
      {
        // Values that differ only in scale, such as 12.5M and 12.5000M, compare equal and return
        // here without notifying.
        if (num == total)
          return;
        this.total = value;
        this.OnPropertyChanged(nameof (Total));
      }
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort verificadorID = checked((ushort)0);
  [JsonProperty]
  public ushort VerificadorID
  {
    get
    {
      return this.verificadorID;
    }
    set
    {
      if ((int) this.verificadorID == (int) value)
        return;
      this.verificadorID = value;
      this.OnPropertyChanged(nameof (VerificadorID));
    }
  }
}
