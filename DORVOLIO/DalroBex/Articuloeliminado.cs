/*
 * Maps one row of the articuloeliminado table as nineteen properties: strings, decimals, small
 * integers and a nullable date. Every setter compares the new value with its backing field and
 * returns when they are equal. Otherwise it stores the value and calls OnPropertyChanged with the
 * ci constant of the same name. All nineteen properties carry JsonProperty, so under the class's
 * OptIn setting they are exactly the members Newtonsoft serializes. Every string field except
 * Comentario starts as "" rather than null.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

/// <summary>
/// MemberSerialization.OptIn means Newtonsoft writes only the JsonProperty-marked properties.
/// DisableSyncStructure keeps FreeSql from changing the table's structure to match this class.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articuloeliminado", DisableSyncStructure = true)]
public class Articuloeliminado : OldDataTableBase
{
    /// <summary>
    /// Each name in ci equals its property name, so code that watches for changes can compare
    /// against these constants instead of repeating literals.
    /// </summary>
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string Cantidad = "Cantidad";
        public const string CodigoBarra = "CodigoBarra";
        public const string CodigoBarraBalanza = "CodigoBarraBalanza";
        public const string Comentario = "Comentario";
        public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
        public const string Fecha = "Fecha";
        public const string NecesitaSerialNo = "NecesitaSerialNo";
        public const string NombreCN = "NombreCN";
        public const string NombreES = "NombreES";
        public const string OperadorID = "OperadorID";
        public const string OrdenadorNombre = "OrdenadorNombre";
        public const string Precio = "Precio";
        public const string PropCount = "PropCount";
        public const string PropID1 = "PropID1";
        public const string PropID2 = "PropID2";
        public const string Propiedad = "Propiedad";
        public const string SerialNo = "SerialNo";
        public const string SubTiendaID = "SubTiendaID";
    }
    /// <summary>
    /// ID de producto
    /// </summary>
    private string _articuloID = "";

    /// <summary>
    /// ID de producto
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
    public string ArticuloID
    {
        get
        {
            return _articuloID;
        }
        set
        {
            // As in every string setter here, equality is ordinal, and assigning null over the ""
            // default counts as a change.
            if (string.Equals(_articuloID, value, System.StringComparison.Ordinal)) return;
            _articuloID = value;
            OnPropertyChanged(ci.ArticuloID);
        }
    }

    /// <summary>
    /// decimal(12,4) allows 12 digits with 4 after the point, so the largest magnitude the column
    /// holds is 99999999.9999.
    /// </summary>
    private decimal _cantidad = 0.0000m;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal Cantidad
    {
        get
        {
            return _cantidad;
        }
        set
        {
            // decimal.Equals compares numeric value, not scale. Setting 2.5m when 2.5000m is
            // stored returns here without notifying.
            if (decimal.Equals(_cantidad, value)) return;
            _cantidad = value;
            OnPropertyChanged(ci.Cantidad);
        }
    }

    /// <summary>
    /// CodigoBarra is a 20-character non-null column, the same length as ArticuloID, and is not
    /// marked as a key.
    /// </summary>
    private string _codigoBarra = "";


    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
    public string CodigoBarra
    {
        get
        {
            return _codigoBarra;
        }
        set
        {
            if (string.Equals(_codigoBarra, value, System.StringComparison.Ordinal)) return;
            _codigoBarra = value;
            OnPropertyChanged(ci.CodigoBarra);
        }
    }

    /// <summary>
    /// Held as an sbyte against a tinyint(1) column and starts at 0.
    /// </summary>
    private sbyte _codigoBarraBalanza = 0;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte CodigoBarraBalanza
    {
        get
        {
            return _codigoBarraBalanza;
        }
        set
        {
            if (_codigoBarraBalanza == value) return;
            _codigoBarraBalanza = value;
            OnPropertyChanged(ci.CodigoBarraBalanza);
        }
    }

    /// <summary>
    /// Unlike the other strings, Comentario starts as null, and its column omits IsNullable =
    /// false, so null is an ordinary state. The setter treats a null-to-null assignment as no
    /// change.
    /// </summary>
    private string _comentario = null;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 1024)]
    public string Comentario
    {
        get
        {
            return _comentario;
        }
        set
        {
            if (string.Equals(_comentario, value, System.StringComparison.Ordinal)) return;
            _comentario = value;
            OnPropertyChanged(ci.Comentario);
        }
    }

    private long _documentoIntercambioNo = 0;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
    public long DocumentoIntercambioNo
    {
        get
        {
            return _documentoIntercambioNo;
        }
        set
        {
            if (_documentoIntercambioNo == value) return;
            _documentoIntercambioNo = value;
            OnPropertyChanged(ci.DocumentoIntercambioNo);
        }
    }

    /// <summary>
    /// This nullable DateTime starts as null. Nullable.Equals treats two nulls as equal and treats
    /// null against any date as a change, so clearing a set date notifies.
    /// </summary>
    private DateTime? _fecha;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "datetime")]
    public DateTime? Fecha
    {
        get
        {
            return _fecha;
        }
        set
        {
            if (Nullable.Equals(_fecha, value)) return;
            _fecha = value;
            OnPropertyChanged(ci.Fecha);
        }
    }

    /// <summary>
    /// NecesitaSerialNo follows the same sbyte-over-tinyint(1) mapping as CodigoBarraBalanza and
    /// also starts at 0.
    /// </summary>
    private sbyte _necesitaSerialNo = 0;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte NecesitaSerialNo
    {
        get
        {
            return _necesitaSerialNo;
        }
        set
        {
            if (_necesitaSerialNo == value) return;
            _necesitaSerialNo = value;
            OnPropertyChanged(ci.NecesitaSerialNo);
        }
    }

    /// <summary>
    /// NombreCN is capped at 80 characters, while NombreES sets no StringLength and so leaves its
    /// length to FreeSql's default for strings.
    /// </summary>
    private string _nombreCN = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 80, IsNullable = false)]
    public string NombreCN
    {
        get
        {
            return _nombreCN;
        }
        set
        {
            if (string.Equals(_nombreCN, value, System.StringComparison.Ordinal)) return;
            _nombreCN = value;
            OnPropertyChanged(ci.NombreCN);
        }
    }

    private string _nombreES = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(IsNullable = false)]
    public string NombreES
    {
        get
        {
            return _nombreES;
        }
        set
        {
            if (string.Equals(_nombreES, value, System.StringComparison.Ordinal)) return;
            _nombreES = value;
            OnPropertyChanged(ci.NombreES);
        }
    }

    /// <summary>
    /// OperadorID and PropCount carry no Column attribute, so FreeSql derives their column types
    /// from ushort. Both range from 0 through 65535.
    /// </summary>
    private ushort _operadorID = 0;

    [JsonProperty]
    public ushort OperadorID
    {
        get
        {
            return _operadorID;
        }
        set
        {
            if (_operadorID == value) return;
            _operadorID = value;
            OnPropertyChanged(ci.OperadorID);
        }
    }

    private string _ordenadorNombre = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
    public string OrdenadorNombre
    {
        get
        {
            return _ordenadorNombre;
        }
        set
        {
            if (string.Equals(_ordenadorNombre, value, System.StringComparison.Ordinal)) return;
            _ordenadorNombre = value;
            OnPropertyChanged(ci.OrdenadorNombre);
        }
    }

    /// <summary>
    /// Precio uses the same decimal(12,4) mapping and scale-insensitive equality as Cantidad.
    /// </summary>
    private decimal _precio = 0.0000m;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal Precio
    {
        get
        {
            return _precio;
        }
        set
        {
            if (decimal.Equals(_precio, value)) return;
            _precio = value;
            OnPropertyChanged(ci.Precio);
        }
    }

    private ushort _propCount = 0;

    [JsonProperty]
    public ushort PropCount
    {
        get
        {
            return _propCount;
        }
        set
        {
            if (_propCount == value) return;
            _propCount = value;
            OnPropertyChanged(ci.PropCount);
        }
    }

    /// <summary>
    /// PropID1 and PropID2 are limited to 4 characters each, while Propiedad below allows 160.
    /// </summary>
    private string _propID1 = "";

    /// <summary>
    /// ID de propiedad 1
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 4, IsNullable = false)]
    public string PropID1
    {
        get
        {
            return _propID1;
        }
        set
        {
            if (string.Equals(_propID1, value, System.StringComparison.Ordinal)) return;
            _propID1 = value;
            OnPropertyChanged(ci.PropID1);
        }
    }

    private string _propID2 = "";

    /// <summary>
    /// ID de propiedad 2
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 4, IsNullable = false)]
    public string PropID2
    {
        get
        {
            return _propID2;
        }
        set
        {
            if (string.Equals(_propID2, value, System.StringComparison.Ordinal)) return;
            _propID2 = value;
            OnPropertyChanged(ci.PropID2);
        }
    }

    private string _propiedad = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 160, IsNullable = false)]
    public string Propiedad
    {
        get
        {
            return _propiedad;
        }
        set
        {
            if (string.Equals(_propiedad, value, System.StringComparison.Ordinal)) return;
            _propiedad = value;
            OnPropertyChanged(ci.Propiedad);
        }
    }

    /// <summary>
    /// SerialNo allows up to 4096 characters, the largest StringLength declared in this class.
    /// </summary>
    private string _serialNo = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 4096, IsNullable = false)]
    public string SerialNo
    {
        get
        {
            return _serialNo;
        }
        set
        {
            // Ordinal comparison makes a change in letter case count as a change, so
            // OnPropertyChanged runs for it.
            if (string.Equals(_serialNo, value, System.StringComparison.Ordinal)) return;
            _serialNo = value;
            OnPropertyChanged(ci.SerialNo);
        }
    }

    /// <summary>
    /// SubTiendaID has the same 16-character limit and empty-string default as OrdenadorNombre.
    /// </summary>
    private string _subTiendaID = "";

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
    public string SubTiendaID
    {
        get
        {
            return _subTiendaID;
        }
        set
        {
            if (string.Equals(_subTiendaID, value, System.StringComparison.Ordinal)) return;
            _subTiendaID = value;
            OnPropertyChanged(ci.SubTiendaID);
        }
    }
}
