/*
 * Represents one row of the facturaarticulo table as a change-notifying object that FreeSql maps
 * to columns and Newtonsoft.Json serializes. Each public property wraps a private backing field.
 * Its setter returns early when the new value equals the stored one; otherwise it stores the value
 * and calls the inherited OnPropertyChanged with the matching constant from the nested ci class.
 * Only members marked JsonProperty are serialized, so the backing fields never appear in JSON.
 * Column attributes carry the database types and lengths.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;    // ci.*
using DORVOLIO.Models.Dto;

// ReSharper disable InconsistentNaming
namespace DalroBex;

/// <summary>
/// DisableSyncStructure = true tells FreeSql not to create or alter facturaarticulo from this
/// class, so editing a Column attribute here leaves the table unchanged and the attributes have to
/// match the existing schema.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "facturaarticulo", DisableSyncStructure = true)]
public class Facturaarticulo : DataTableBase
{
    /// <summary>
    /// Holds one constant per property, each equal to that property's name. Setters pass these to
    /// OnPropertyChanged, so renaming a property without renaming its constant makes notifications
    /// report the old name.
    /// </summary>
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string Cantidad = "Cantidad";
        public const string CodigoBarra = "CodigoBarra";
        public const string CodigoBarraBalanza = "CodigoBarraBalanza";
        public const string Comentario = "Comentario";
        public const string Descuento = "Descuento";
        public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
        public const string DocumentoNo = "DocumentoNo";
        public const string IVA = "IVA";
        public const string NecesitaSerialNo = "NecesitaSerialNo";
        public const string NombreCN = "NombreCN";
        public const string NombreES = "NombreES";
        public const string OrdenNo = "OrdenNo";
        public const string Precio = "Precio";
        public const string PrecioCoste = "PrecioCoste";
        public const string PropCount = "PropCount";
        public const string PropID1 = "PropID1";
        public const string PropID2 = "PropID2";
        public const string Propiedad = "Propiedad";
        public const string REQ = "REQ";
        public const string SerialNo = "SerialNo";
        public const string Temporal = "Temporal";
    }
    /// <summary>
    /// Mapped as a NOT NULL column of length 20, and its backing field starts as an empty string,
    /// so a fresh instance carries an empty string into this column rather than null.
    /// </summary>
    [JsonProperty, Column(StringLength = 20, IsNullable = false)]
    public string ArticuloID
    {
        get => articuloID;
        set
        {
            // Ordinal comparison is case-sensitive and treats null and empty as different:
            // changing "abc" to "ABC" raises a notification, and so does assigning null over the
            // initial empty string.
            if (string.Equals(articuloID, value, StringComparison.Ordinal)) return;
            articuloID = value;
            OnPropertyChanged(ci.ArticuloID);
        }
    }

    ///<summary> 
    /// 數量 
    ///</summary>
    [JsonProperty, Column(DbType = "decimal(12,4)")]
    public decimal Cantidad
    {
        get => cantidad;
        set
        {
            // decimal.Equals compares numeric value, not scale: with 2.5M stored, assigning 2.50M
            // returns here, so no notification fires and the stored value keeps its single decimal
            // place.
            if (decimal.Equals(cantidad, value)) return;
            cantidad = value;
            OnPropertyChanged(ci.Cantidad);
        }
    }

    ///<summary> 
    /// 條碼 
    ///</summary>
    [JsonProperty, Column(StringLength = 20, IsNullable = false)]
    public string CodigoBarra
    {
        get => codigoBarra;
        set
        {
            if (string.Equals(codigoBarra, value, StringComparison.Ordinal)) return;
            codigoBarra = value;
            OnPropertyChanged(ci.CodigoBarra);
        }
    }

    /// <summary> 
    /// 屬于【電子天平打印條碼】 
    /// </summary>
    [JsonProperty, Column(DbType = "tinyint(1)")]
    public sbyte CodigoBarraBalanza
    {
        get => codigoBarraBalanza;
        set
        {
            if (codigoBarraBalanza == value) return;
            codigoBarraBalanza = value;
            OnPropertyChanged(ci.CodigoBarraBalanza);
        }
    }

    /// <summary>
    /// Unlike the other string columns, this one lacks IsNullable = false and its backing field
    /// starts as null, so a new instance has no comment rather than an empty one; length limit
    /// 1024.
    /// </summary>
    [JsonProperty, Column(StringLength = 1024)]
    public string Comentario
    {
        get => comentario;
        set
        {
            if (string.Equals(comentario, value, StringComparison.Ordinal)) return;
            comentario = value;
            OnPropertyChanged(ci.Comentario);
        }
    }

    /// <summary>
    /// decimal(5,2) allows values up to 999.99 with two decimals.
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(5,2)")]
    public decimal Descuento
    {
        get => descuento;
        set
        {
            if (decimal.Equals(descuento, value)) return;
            descuento = value;
            OnPropertyChanged(ci.Descuento);
        }
    }

    /// <summary>
    /// Same sbyte flag pattern as CodigoBarraBalanza.
    /// </summary>
    [JsonProperty, Column(DbType = "tinyint(1)")]
    public sbyte DescuentoCambioProhibido
    {
        get => descuentoCambioProhibido;
        set
        {
            if (descuentoCambioProhibido == value) return;
            descuentoCambioProhibido = value;
            OnPropertyChanged(ci.DescuentoCambioProhibido);
        }
    }

    /// <summary>
    /// ulong matches the bigint unsigned column type, so the C# side cannot hold a negative number.
    /// </summary>
    [JsonProperty, Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNo
    {
        get => documentoNo;
        set
        {
            if (documentoNo == value) return;
            documentoNo = value;
            OnPropertyChanged(ci.DocumentoNo);
        }
    }

    [JsonProperty, Column(DbType = "decimal(5,2)")]
    public decimal IVA
    {
        get => iva;
        set
        {
            if (decimal.Equals(iva, value)) return;
            iva = value;
            OnPropertyChanged(ci.IVA);
        }
    }

    [JsonProperty, Column(DbType = "tinyint(1)")]
    public sbyte NecesitaSerialNo
    {
        get => necesitaSerialNo;
        set
        {
            if (necesitaSerialNo == value) return;
            necesitaSerialNo = value;
            OnPropertyChanged(ci.NecesitaSerialNo);
        }
    }

    [JsonProperty, Column(StringLength = 80, IsNullable = false)]
    public string NombreCN
    {
        get => nombreCN;
        set
        {
            if (string.Equals(nombreCN, value, StringComparison.Ordinal)) return;
            nombreCN = value;
            OnPropertyChanged(ci.NombreCN);
        }
    }

    /// <summary>
    /// NOT NULL, but with no StringLength, unlike NombreCN's 80.
    /// </summary>
    [JsonProperty, Column(IsNullable = false)]
    public string NombreES
    {
        get => nombreES;
        set
        {
            if (string.Equals(nombreES, value, StringComparison.Ordinal)) return;
            nombreES = value;
            OnPropertyChanged(ci.NombreES);
        }
    }

    /// <summary>
    /// No Column attribute, so FreeSql maps it by property name and uint type alone.
    /// </summary>
    [JsonProperty]
    public uint OrdenNo
    {
        get => ordenNo;
        set
        {
            if (ordenNo == value) return;
            ordenNo = value;
            OnPropertyChanged(ci.OrdenNo);
        }
    }

    [JsonProperty, Column(DbType = "decimal(12,4)")]
    public decimal Precio
    {
        get => precio;
        set
        {
            if (decimal.Equals(precio, value)) return;
            precio = value;
            OnPropertyChanged(ci.Precio);
        }
    }


    [JsonProperty, Column(DbType = "decimal(12,4)")]
    public decimal PrecioCoste
    {
        get => precioCoste;
        set
        {
            if (decimal.Equals(precioCoste, value)) return;
            precioCoste = value;
            OnPropertyChanged(ci.PrecioCoste);
        }
    }


    /// <summary>
    /// ushort gives a range of 0 to 65535; no Column attribute.
    /// </summary>
    [JsonProperty]
    public ushort PropCount
    {
        get => propCount;
        set
        {
            if (propCount == value) return;
            propCount = value;
            OnPropertyChanged(ci.PropCount);
        }
    }

    /// <summary>
    /// PropID1 and PropID2 are NOT NULL columns limited to 4 characters.
    /// </summary>
    [JsonProperty, Column(StringLength = 4, IsNullable = false)]
    public string PropID1
    {
        get => propID1;
        set
        {
            if (string.Equals(propID1, value, StringComparison.Ordinal)) return;
            propID1 = value;
            OnPropertyChanged(ci.PropID1);
        }
    }

    [JsonProperty, Column(StringLength = 4, IsNullable = false)]
    public string PropID2
    {
        get => propID2;
        set
        {
            if (string.Equals(propID2, value, StringComparison.Ordinal)) return;
            propID2 = value;
            OnPropertyChanged(ci.PropID2);
        }
    }

    [JsonProperty, Column(StringLength = 160, IsNullable = false)]
    public string Propiedad
    {
        get => propiedad;
        set
        {
            if (string.Equals(propiedad, value, StringComparison.Ordinal)) return;
            propiedad = value;
            OnPropertyChanged(ci.Propiedad);
        }
    }

    [JsonProperty, Column(DbType = "decimal(5,2)")]
    public decimal REQ
    {
        get => req;
        set
        {
            if (decimal.Equals(req, value)) return;
            req = value;
            OnPropertyChanged(ci.REQ);
        }
    }


    /// <summary>
    /// Largest string column here at 4096 characters; NOT NULL and starting as an empty string.
    /// </summary>
    [JsonProperty, Column(StringLength = 4096, IsNullable = false)]
    public string SerialNo
    {
        get => serialNo;
        set
        {
            if (string.Equals(serialNo, value, StringComparison.Ordinal)) return;
            serialNo = value;
            OnPropertyChanged(ci.SerialNo);
        }
    }

    [JsonProperty, Column(DbType = "tinyint(1)")]
    public sbyte Temporal
    {
        get => temporal;
        set
        {
            if (temporal == value) return;
            temporal = value;
            OnPropertyChanged(ci.Temporal);
        }
    }


    /// <summary>
    /// Backing fields are hidden from the debugger's variable view, so inspect values through the
    /// properties. The initializers set what a new row holds before any setter runs, and those
    /// initial assignments raise no notification.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string articuloID = "";

    /// <summary>
    /// 0.0000M carries four decimal places to match the column; by the scale-blind equality above,
    /// assigning 0M later does not notify.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal cantidad = 0.0000M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string codigoBarra = "";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte codigoBarraBalanza = 0;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string comentario = null;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal descuento = 0.00M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte descuentoCambioProhibido = 0;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ulong documentoNo = 0;


    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal iva = 0.00M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte necesitaSerialNo = 0;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombreCN = "";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombreES = "";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private uint ordenNo = 0;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal precio = 0.0000M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal precioCoste = 0.0000M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ushort propCount = 0;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string propID1 = "";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string propID2 = "";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string propiedad = "";

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal req = 0.00M;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string serialNo = "";


    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte temporal = 0;
}
