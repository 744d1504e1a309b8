/*
 * Maps one row of the cajon table to an object that reports its own changes, for FreeSql and
 * Json.NET. Each public property wraps a private field hidden from the debugger. Its setter
 * returns early when the new value equals the stored one. Otherwise it stores the value and calls
 * the inherited OnPropertyChanged with the property's name, so a notification fires only on a real
 * change. The attributes decide storage: CajonID is the primary key, the sbyte fields go to
 * tinyint(1) columns and Saldo to decimal(14,4). FreeSql is told not to sync this table's
 * structure, and Json.NET serializes only members marked JsonProperty.
 */
using System;
using System.Diagnostics;
using DORVOLIO.Extensions;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "cajon", DisableSyncStructure = true)]
public class Cajon : DORVOLIO.Models.Dto.DataTableBase
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort cajonID = checked((ushort)0);
  [JsonProperty, Column(IsPrimary = true)]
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

  /// <summary>
  /// Nombre starts as "" rather than null because its column is declared not nullable and limited
  /// to 60 characters.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string nombre = "";
  [JsonProperty, Column(StringLength = 60, IsNullable = false)]
  public string Nombre
  {
    get
    {
      return this.nombre;
    }
    set
    {
      // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" notifies, and null and ""
      // count as different values.
      if (string.Equals(this.nombre, value, StringComparison.Ordinal))
        return;
      this.nombre = value;
      this.OnPropertyChanged(nameof (Nombre));
    }
  }

  /// <summary>
  /// Unlike the other strings, Observacion starts null, matching its nullable column of up to 2048
  /// characters.
  /// </summary>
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
      if (string.Equals(this.observacion, value, StringComparison.Ordinal))
        return;
      this.observacion = value;
      this.OnPropertyChanged(nameof (Observacion));
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string ordenadorNombre = "";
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

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal saldo = 0.0000M;
  /// <summary>
  /// decimal(14,4) keeps four places after the point and at most ten digits before it.
  /// </summary>
  [JsonProperty, Column(DbType = "decimal(14,4)")]
  public Decimal Saldo
  {
    get
    {
      return this.saldo;
    }
    set
    {
      Decimal num = value;
      Decimal saldo = this.saldo;
      checked
      {
        // Decimal equality ignores scale, so setting 5.00M when 5.0000M is stored returns here
        // without notifying.
        if (num == saldo)
          return;
        this.saldo = value;
        this.OnPropertyChanged(nameof (Saldo));
      }
    }
  }

  [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte soloSaldo = (sbyte)0;
  [JsonProperty, Column(DbType = "tinyint(1)")]
  public sbyte SoloSaldo
  {
    get
    {
      return this.soloSaldo;
    }
    set
    {
      if ((int) this.soloSaldo == (int) value)
        return;
      this.soloSaldo = value;
      this.OnPropertyChanged(nameof (SoloSaldo));
    }
  }
}
