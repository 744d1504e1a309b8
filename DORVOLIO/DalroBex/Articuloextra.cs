/*
 * Maps the articuloextra table, one row per ArticuloID key. Besides the key it holds a
 * 1024-character ConsultaParcial, a PrecioPrivado decimal, a Signo value with its nullable
 * TiempoSigno, and two timestamps. Each setter ignores a value equal to the current one; otherwise
 * it stores the value and calls OnPropertyChanged with the ci name. When a row is inserted, the
 * two timestamps take their values from the database rather than from the object.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articuloextra", DisableSyncStructure = true)]
public class Articuloextra : OldDataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string ConsultaParcial = "ConsultaParcial";
        public const string CreateTimeStamp = "CreateTimeStamp";
        public const string PrecioPrivado = "PrecioPrivado";
        public const string Signo = "Signo";
        public const string TiempoSigno = "TiempoSigno";
        public const string UpdateTimeStamp = "UpdateTimeStamp";
    }
    private string _articuloID = "";


    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
    public string ArticuloID
    {
        get
        {
            return _articuloID;
        }
        set
        {
            if (string.Equals(_articuloID, value, System.StringComparison.Ordinal)) return;
            _articuloID = value;
            OnPropertyChanged(ci.ArticuloID);
        }
    }

    private string _consultaParcial = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 1024, IsNullable = false)]
    public string ConsultaParcial
    {
        get
        {
            return _consultaParcial;
        }
        set
        {
            if (string.Equals(_consultaParcial, value, System.StringComparison.Ordinal)) return;
            _consultaParcial = value;
            OnPropertyChanged(ci.ConsultaParcial);
        }
    }

    /// <summary>
    /// This is non-nullable, so until a value is loaded it holds DateTime.MinValue. DateTime.Equals
    /// compares ticks only, so a value that differs only in Kind counts as unchanged.
    /// </summary>
    private DateTime _createTimeStamp;

    /// <summary>
    /// InsertValueSql makes FreeSql insert current_timestamp() for this column, so the value held
    /// in the property is not what an insert writes.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
    public DateTime CreateTimeStamp
    {
        get
        {
            return _createTimeStamp;
        }
        set
        {
            if (DateTime.Equals(_createTimeStamp, value)) return;
            _createTimeStamp = value;
            OnPropertyChanged(ci.CreateTimeStamp);
        }
    }

    /// <summary>
    /// PrecioPrivado uses decimal(12,4): up to 8 digits before the point and 4 after, as in
    /// 12345678.1234.
    /// </summary>
    private decimal _precioPrivado = 0.0000m;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal PrecioPrivado
    {
        get
        {
            return _precioPrivado;
        }
        set
        {
            if (decimal.Equals(_precioPrivado, value)) return;
            _precioPrivado = value;
            OnPropertyChanged(ci.PrecioPrivado);
        }
    }

    /// <summary>
    /// Defaults to -1 rather than 0, so a new instance has Signo -1 until it is set.
    /// </summary>
    private sbyte _signo = -1;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Signo
    {
        get
        {
            return _signo;
        }
        set
        {
            if (_signo == value) return;
            _signo = value;
            OnPropertyChanged(ci.Signo);
        }
    }

    /// <summary>
    /// TiempoSigno is nullable and starts as null; Nullable.Equals treats a null-to-null assignment
    /// as unchanged.
    /// </summary>
    private DateTime? _tiempoSigno;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "datetime")]
    public DateTime? TiempoSigno
    {
        get
        {
            return _tiempoSigno;
        }
        set
        {
            if (Nullable.Equals(_tiempoSigno, value)) return;
            _tiempoSigno = value;
            OnPropertyChanged(ci.TiempoSigno);
        }
    }

    private DateTime _updateTimeStamp;

    /// <summary>
    /// Like CreateTimeStamp, this column is filled by current_timestamp() when a row is inserted.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
    public DateTime UpdateTimeStamp
    {
        get
        {
            return _updateTimeStamp;
        }
        set
        {
            if (DateTime.Equals(_updateTimeStamp, value)) return;
            _updateTimeStamp = value;
            OnPropertyChanged(ci.UpdateTimeStamp);
        }
    }
}
