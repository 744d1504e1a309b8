/*
 * Maps one row of the abonoarticulo table to a change-notifying object that FreeSql reads and
 * writes and Newtonsoft.Json serializes. DisableSyncStructure keeps FreeSql from creating or
 * altering that table from this class, so the Column attributes describe an existing schema rather
 * than define it. Each public property wraps a private backing field. Its setter returns early
 * when the new value equals the stored one; otherwise it stores the value and passes the matching
 * name from the nested ci class to OnPropertyChanged, inherited from DataTableBase. Because of
 * MemberSerialization.OptIn, only members marked JsonProperty go into or come out of JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DalroBex;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using DORVOLIO.Extensions;

namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "abonoarticulo", DisableSyncStructure = true)]
public class Abonoarticulo : DataTableBase
{
    /// <summary>
    /// Holds each property name as a string constant equal to that name, so setters pass names
    /// without literals. If a property is renamed without its constant, OnPropertyChanged is sent
    /// the old name.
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
    /// Required column of at most 20 characters. The backing field starts as an empty string, so a
    /// new row holds no null here unless a caller assigns one.
    /// </summary>
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 20)]
    public string ArticuloID
    {
        get => articuloID;
        set
        {
            // String == compares content ordinally, so assigning an equal string raises no
            // notification. Null and the empty string count as different, so swapping one for the
            // other does notify.
            if (articuloID == value) return;
            // The field is written before OnPropertyChanged, so anything reacting to that call
            // reads the new value.
            articuloID = value;
            OnPropertyChanged(ci.ArticuloID);
        }
    }
    /// <summary>
    /// decimal(12,4) keeps four digits after the point and eight before it, so the largest storable
    /// value is 99999999.9999.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal Cantidad
    {
        get => cantidad;
        set
        {
            // Decimal equality ignores scale: 2m and 2.0000m are equal, so rewriting a quantity
            // that only gains trailing zeros raises no notification.
            if (cantidad == value) return;
            cantidad = value;
            OnPropertyChanged(ci.Cantidad);
        }
    }
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 20)]
    public string CodigoBarra
    {
        get => codigoBarra;
        set
        {
            if (codigoBarra == value) return;
            codigoBarra = value;
            OnPropertyChanged(ci.CodigoBarra);
        }
    }
    /// <summary>
    /// Flag stored as tinyint(1) and held as SByte. Every field of this kind starts at 0.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public SByte CodigoBarraBalanza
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
    /// Unlike the other text columns, this one is not marked non-nullable and its field starts as
    /// null, so readers must allow for a missing comment. It holds up to 1024 characters.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 1024)]
    public string Comentario
    {
        get => comentario;
        set
        {
            if (comentario == value) return;
            comentario = value;
            OnPropertyChanged(ci.Comentario);
        }
    }
    /// <summary>
    /// decimal(5,2) allows three digits before the point and two after, so values run from -999.99
    /// to 999.99. IVA and REQ use the same column type.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal Descuento
    {
        get => descuento;
        set
        {
            if (descuento == value) return;
            descuento = value;
            OnPropertyChanged(ci.Descuento);
        }
    }
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public SByte DescuentoCambioProhibido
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
    /// Unsigned 64-bit value matching the bigint(18) unsigned column type, so no negative number
    /// can be held here.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public UInt64 DocumentoNo
    {
        get => documentoNo;
        set
        {
            if (documentoNo == value) return;
            documentoNo = value;
            OnPropertyChanged(ci.DocumentoNo);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal IVA
    {
        get => iVA;
        set
        {
            if (iVA == value) return;
            iVA = value;
            OnPropertyChanged(ci.IVA);
        }
    }
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public SByte NecesitaSerialNo
    {
        get => necesitaSerialNo;
        set
        {
            if (necesitaSerialNo == value) return;
            necesitaSerialNo = value;
            OnPropertyChanged(ci.NecesitaSerialNo);
        }
    }
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 80)]
    public string NombreCN
    {
        get => nombreCN;
        set
        {
            if (nombreCN == value) return;
            nombreCN = value;
            OnPropertyChanged(ci.NombreCN);
        }
    }
    /// <summary>
    /// Required, but no StringLength is given, so its length limit comes from FreeSql's default
    /// mapping or the existing column rather than from this class.
    /// </summary>
    [JsonProperty]
    [Column(IsNullable = false)]
    public string NombreES
    {
        get => nombreES;
        set
        {
            if (nombreES == value) return;
            nombreES = value;
            OnPropertyChanged(ci.NombreES);
        }
    }
    /// <summary>
    /// Has no Column attribute, so FreeSql maps it by its name and its UInt32 type alone.
    /// </summary>
    [JsonProperty]
    public UInt32 OrdenNo
    {
        get => ordenNo;
        set
        {
            if (ordenNo == value) return;
            ordenNo = value;
            OnPropertyChanged(ci.OrdenNo);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal Precio
    {
        get => precio;
        set
        {
            if (precio == value) return;
            precio = value;
            OnPropertyChanged(ci.Precio);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal PrecioCoste
    {
        get => precioCoste;
        set
        {
            if (precioCoste == value) return;
            precioCoste = value;
            OnPropertyChanged(ci.PrecioCoste);
        }
    }
    /// <summary>
    /// Also lacks a Column attribute. As UInt16 it can hold 0 to 65535.
    /// </summary>
    [JsonProperty]
    public UInt16 PropCount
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
    /// PropID1 and PropID2 are required columns of at most four characters, and both start empty.
    /// </summary>
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 4)]
    public string PropID1
    {
        get => propID1;
        set
        {
            if (propID1 == value) return;
            propID1 = value;
            OnPropertyChanged(ci.PropID1);
        }
    }
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 4)]
    public string PropID2
    {
        get => propID2;
        set
        {
            if (propID2 == value) return;
            propID2 = value;
            OnPropertyChanged(ci.PropID2);
        }
    }
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 160)]
    public string Propiedad
    {
        get => propiedad;
        set
        {
            if (propiedad == value) return;
            propiedad = value;
            OnPropertyChanged(ci.Propiedad);
        }
    }
    [JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal REQ
    {
        get => rEQ;
        set
        {
            if (rEQ == value) return;
            rEQ = value;
            OnPropertyChanged(ci.REQ);
        }
    }
    /// <summary>
    /// Largest text column in the class, up to 4096 characters. It is required and starts empty.
    /// </summary>
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 4096)]
    public string SerialNo
    {
        get => serialNo;
        set
        {
            if (serialNo == value) return;
            serialNo = value;
            OnPropertyChanged(ci.SerialNo);
        }
    }
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public SByte Temporal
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
    /// Backing fields are hidden from debugger views, so only the public properties show there.
    /// Their initializers give the values a new instance holds until a caller, FreeSql or JSON sets
    /// them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string articuloID = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal cantidad = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string codigoBarra = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SByte codigoBarraBalanza = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string comentario = null;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal descuento = 0.00m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SByte descuentoCambioProhibido = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private UInt64 documentoNo = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal iVA = 0.00m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SByte necesitaSerialNo = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string nombreCN = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string nombreES = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private UInt32 ordenNo = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal precio = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal precioCoste = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private UInt16 propCount = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string propID1 = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string propID2 = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string propiedad = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal rEQ = 0.00m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string serialNo = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SByte temporal = 0;
}
