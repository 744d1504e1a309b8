/*
 * Maps one row of the pago table to a FreeSql entity that Newtonsoft.Json can also serialize, with
 * each column exposed as a property over a private backing field. Every setter follows the same
 * path: it compares the incoming value with the field and returns at once when they are equal.
 * Otherwise it stores the value and calls OnPropertyChanged from DataTableBase, passing the
 * matching name from the nested ci constants. A notification therefore fires only on a real
 * change, and assigning the current value again is silent. Column attributes fix database types,
 * nullability and insert-time SQL, and properties without one fall back to FreeSql's default
 * mapping.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
  /// <summary>
  /// OptIn means Newtonsoft serializes only members marked JsonProperty, so a new property stays
  /// out of JSON until it gets that attribute. DisableSyncStructure stops FreeSql from creating or
  /// altering the pago table from this class, so a new column must already exist in the database.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  [Table(Name = "pago", DisableSyncStructure = true)]
  public class Pago : DataTableBase
  {
      /// <summary>
      /// Holds each mapped property name as a constant, so every setter passes the same string to
      /// OnPropertyChanged. Each value must equal its property name exactly, and renaming a
      /// property means renaming its constant too.
      /// </summary>
      public class ci
      {
          public const string AgenteID = "AgenteID";
          public const string Bloqueado = "Bloqueado";
          public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
          public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
          public const string DocumentoNo = "DocumentoNo";
          public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
          public const string DocumentoNoOriginal = "DocumentoNoOriginal";
          public const string DocumentoOriginalNo = "DocumentoOriginalNo";
          public const string DocumentoOriginalTipo = "DocumentoOriginalTipo";
          public const string EmpresaID = "EmpresaID";
          public const string EnvioGasto = "EnvioGasto";
          public const string Fecha = "Fecha";
          public const string FechaEntrada = "FechaEntrada";
          public const string FechaOriginal = "FechaOriginal";
          public const string HayAdjunto = "HayAdjunto";
          public const string Importe = "Importe";
          public const string Observacion = "Observacion";
          public const string OperadorID = "OperadorID";
          public const string OrdenadorNombre = "OrdenadorNombre";
          public const string PagoFormaID = "PagoFormaID";
          public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
          public const string TiempoUltimoEditar = "TiempoUltimoEditar";
          public const string TransporteModoID = "TransporteModoID";
          public const string TransportistaID = "TransportistaID";
          public const string VerificadorID = "VerificadorID";
      }
    #region Campos para la BBDD

    /// <summary>
    /// The date backing fields sit together here with no initializer, so the nullable ones start as
    /// null and fechaEntrada starts as DateTime.MinValue. DebuggerBrowsable Never, on this and
    /// every other backing field, hides the field from debugger views so each value shows once,
    /// through its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DateTime? fecha;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DateTime fechaEntrada;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DateTime? fechaOriginal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DateTime? tiempoUltimoActualizar;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DateTime? tiempoUltimoEditar;

    /// <summary>
    /// Primary key that FreeSql uses to identify the row. bigint unsigned maps to ulong, so the
    /// value can never be negative.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
    public ulong DocumentoNo
    {
      get => documentoNo;
      set
      {
        // This early return keeps OnPropertyChanged from firing when a caller reassigns the
        // current value, and every setter below repeats the guard.
        if (documentoNo == value) return;
        documentoNo = value;
        OnPropertyChanged(ci.DocumentoNo);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ulong documentoNo = 0;

    /// <summary>
    /// There is no Column attribute, so the column name and type come from FreeSql's defaults for a
    /// ushort property, whose range is 0 to 65535.
    /// </summary>
    [JsonProperty]
    public ushort AgenteID
    {
      get => agenteID;
      set
      {
        if (agenteID == value) return;
        agenteID = value;
        OnPropertyChanged(ci.AgenteID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort agenteID = 0;

    /// <summary>
    /// tinyint(1) is read into an sbyte, which accepts -128 to 127. The setter does not limit it to
    /// 0 and 1, so any value in that range is stored as given.
    /// </summary>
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

    /// <summary>
    /// IsNullable false declares a NOT NULL column, which is why the field starts as an empty
    /// string instead of null. The setter itself still accepts null.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 60, IsNullable = false)]
    public string DocumentoAdjuntoSimbolo
    {
      get => documentoAdjuntoSimbolo;
      set
      {
        // String == compares content, so assigning an equal but separate string raises nothing,
        // while a change from "" to null counts as a change.
        if (documentoAdjuntoSimbolo == value) return;
        documentoAdjuntoSimbolo = value;
        OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string documentoAdjuntoSimbolo = "";

    /// <summary>
    /// Unlike the other document numbers, this one is a signed long over signed bigint, so it can
    /// hold negative values.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18)")]
    public long DocumentoIntercambioNo
    {
      get => documentoIntercambioNo;
      set
      {
        if (documentoIntercambioNo == value) return;
        documentoIntercambioNo = value;
        OnPropertyChanged(ci.DocumentoIntercambioNo);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    long documentoIntercambioNo = 0;

    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNoEnServidor
    {
      get => documentoNoEnServidor;
      set
      {
        if (documentoNoEnServidor == value) return;
        documentoNoEnServidor = value;
        OnPropertyChanged(ci.DocumentoNoEnServidor);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ulong documentoNoEnServidor = 0;

    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNoOriginal
    {
      get => documentoNoOriginal;
      set
      {
        if (documentoNoOriginal == value) return;
        documentoNoOriginal = value;
        OnPropertyChanged(ci.DocumentoNoOriginal);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ulong documentoNoOriginal = 0;

    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoOriginalNo
    {
      get => documentoOriginalNo;
      set
      {
        if (documentoOriginalNo == value) return;
        documentoOriginalNo = value;
        OnPropertyChanged(ci.DocumentoOriginalNo);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ulong documentoOriginalNo = 0;

    /// <summary>
    /// char(1) holds a single character, but the string property does not enforce that length, so a
    /// longer value is passed on unchanged.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "char(1)", IsNullable = false)]
    public string DocumentoOriginalTipo
    {
      get => documentoOriginalTipo;
      set
      {
        if (documentoOriginalTipo == value) return;
        documentoOriginalTipo = value;
        OnPropertyChanged(ci.DocumentoOriginalTipo);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string documentoOriginalTipo = "";

    [JsonProperty]
    [Column(DbType = "bigint(12) unsigned")]
    public ulong EmpresaID
    {
      get => empresaID;
      set
      {
        if (empresaID == value) return;
        empresaID = value;
        OnPropertyChanged(ci.EmpresaID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ulong empresaID = 0;

    /// <summary>
    /// decimal(14,4) keeps four digits after the point and ten before, so the column holds at most
    /// 9999999999.9999.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal EnvioGasto
    {
      get => envioGasto;
      set
      {
        // Decimal equality ignores trailing zeros, so going from 5.0m to 5.00m counts as no change
        // and raises nothing.
        if (envioGasto == value) return;
        envioGasto = value;
        OnPropertyChanged(ci.EnvioGasto);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    decimal envioGasto = 0.0000m;

    /// <summary>
    /// The insert writes the property value for this column, and SQL NULL when it is null.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "date")]
    public DateTime? Fecha
    {
      get => fecha;
      set
      {
        // Comparing nullable DateTimes is lifted: two nulls are equal and return early, while null
        // against any date counts as a change.
        if (fecha == value) return;
        fecha = value;
        OnPropertyChanged(ci.Fecha);
      }
    }

    /// <summary>
    /// InsertValueSql makes FreeSql write current_timestamp() for this column on insert instead of
    /// the property value, so the DateTime.MinValue default does not reach a new row. The attribute
    /// covers inserts only.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
    public DateTime FechaEntrada
    {
      get => fechaEntrada;
      set
      {
        if (fechaEntrada == value) return;
        fechaEntrada = value;
        OnPropertyChanged(ci.FechaEntrada);
      }
    }

    /// <summary>
    /// This column is datetime while Fecha is date, so Fecha keeps only the day and this one also
    /// keeps the time of day.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public DateTime? FechaOriginal
    {
      get => fechaOriginal;
      set
      {
        if (fechaOriginal == value) return;
        fechaOriginal = value;
        OnPropertyChanged(ci.FechaOriginal);
      }
    }

    /// <summary>
    /// Uses the same sbyte flag shape as Bloqueado, with no restriction to 0 and 1.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte HayAdjunto
    {
      get => hayAdjunto;
      set
      {
        if (hayAdjunto == value) return;
        hayAdjunto = value;
        OnPropertyChanged(ci.HayAdjunto);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    sbyte hayAdjunto = 0;

    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal Importe
    {
      get => importe;
      set
      {
        if (importe == value) return;
        importe = value;
        OnPropertyChanged(ci.Importe);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    decimal importe = 0.0000m;

    /// <summary>
    /// StringLength 2048 with no IsNullable setting leaves this column nullable in the mapping,
    /// unlike the NOT NULL strings above.
    /// </summary>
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
    /// The default is a null reference, so a new record saves a database null unless it is
    /// changed.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string observacion = null;

    [JsonProperty]
    public ushort OperadorID
    {
      get => operadorID;
      set
      {
        if (operadorID == value) return;
        operadorID = value;
        OnPropertyChanged(ci.OperadorID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort operadorID = 0;

    /// <summary>
    /// StringLength 16 sets the declared column width, and the setter does not trim, so a longer
    /// name is passed on unchanged.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 16, IsNullable = false)]
    public string OrdenadorNombre
    {
      get => ordenadorNombre;
      set
      {
        if (ordenadorNombre == value) return;
        ordenadorNombre = value;
        OnPropertyChanged(ci.OrdenadorNombre);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string ordenadorNombre = "";

    [JsonProperty]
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

    /// <summary>
    /// Neither time stamp is filled in by this class. Each changes only when calling code assigns
    /// it, and each raises its own notification.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public DateTime? TiempoUltimoActualizar
    {
      get => tiempoUltimoActualizar;
      set
      {
        if (tiempoUltimoActualizar == value) return;
        tiempoUltimoActualizar = value;
        OnPropertyChanged(ci.TiempoUltimoActualizar);
      }
    }

    [JsonProperty]
    [Column(DbType = "datetime")]
    public DateTime? TiempoUltimoEditar
    {
      get => tiempoUltimoEditar;
      set
      {
        if (tiempoUltimoEditar == value) return;
        tiempoUltimoEditar = value;
        OnPropertyChanged(ci.TiempoUltimoEditar);
      }
    }

    [JsonProperty]
    public ushort TransporteModoID
    {
      get => transporteModoID;
      set
      {
        if (transporteModoID == value) return;
        transporteModoID = value;
        OnPropertyChanged(ci.TransporteModoID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort transporteModoID = 0;

    [JsonProperty]
    public ushort TransportistaID
    {
      get => transportistaID;
      set
      {
        if (transportistaID == value) return;
        transportistaID = value;
        OnPropertyChanged(ci.TransportistaID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort transportistaID = 0;

    [JsonProperty]
    public ushort VerificadorID
    {
      get => verificadorID;
      set
      {
        if (verificadorID == value) return;
        verificadorID = value;
        OnPropertyChanged(ci.VerificadorID);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ushort verificadorID = 0;
    #endregion Campos
  }
}
