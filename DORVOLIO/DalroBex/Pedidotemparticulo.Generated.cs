/*
 * Maps one row of the pedidotemparticulo table for FreeSql and for Newtonsoft.Json, and exposes
 * each column as a property whose setter calls the inherited OnPropertyChanged. Each setter first
 * compares the incoming value with the stored one. When they are equal it returns without
 * assigning or notifying, so assigning the same value again raises nothing. DisableSyncStructure
 * is set, so FreeSql does not create or alter the table from these attributes, and the Column
 * settings describe an existing schema. Serialization is opt-in, so only members marked
 * JsonProperty are written, and every property declared here carries that mark.
 */
#nullable enable
using System;
using FreeSql.DataAnnotations;
using FreeSql.DatabaseModel;
using Newtonsoft.Json;

namespace DalroBex;

[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
[Table(Name = "pedidotemparticulo", DisableSyncStructure = true)]
public partial class Pedidotemparticulo : DORVOLIO.Models.Dto.DataTableBase
{
	/// <summary>
	/// The comparison is ordinal, so a change that differs only in letter case, such as "ab12" to
	/// "AB12", still counts as a change and raises a notification. The empty default satisfies the
	/// non-null column for a new instance.
	/// </summary>
	[JsonProperty]
    [Column(StringLength = 20, IsNullable = false)]
    public string ArticuloID
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            // The field is assigned before the notification, so any handler that reads the
            // property sees the new value.
            field = value;
            OnPropertyChanged(nameof(ArticuloID));
        }
    } = "";
	/// <summary>
	/// decimal.Equals compares numeric value and ignores scale. Setting 0M over the default 0.0000M
	/// therefore returns early, and the stored value keeps its four decimal places with no
	/// notification.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal Cantidad
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(Cantidad));
        }
    } = 0.0000M;
	[JsonProperty]
    [Column(StringLength = 20, IsNullable = false)]
    public string CodigoBarra
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(CodigoBarra));
        }
    } = "";
	/// <summary>
	/// Held as a signed byte mapped to a tinyint(1) column. The setter only checks for inequality,
	/// so any sbyte value is accepted and notified, not just 0 or 1.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte CodigoBarraBalanza
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(CodigoBarraBalanza));
        }
    } = 0;
	/// <summary>
	/// The default is a null reference, so an unset comment is stored as a database null and
	/// serialized as JSON null.
	/// </summary>
	[JsonProperty]
    [Column(StringLength = 1024)]
    public string? Comentario
    {
        get => field;
        set
        {
            // null and "" are not equal under this comparison. Changing a null comment to an empty
            // string therefore notifies, and the value is no longer null.
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(Comentario));
        }
    } = null;
	[JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal Descuento
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(Descuento));
        }
    } = 0.00M;
	[JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte DescuentoCambioProhibido
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(DescuentoCambioProhibido));
        }
    } = 0;
	/// <summary>
	/// An unsigned 64-bit number mapped to an unsigned bigint column, so negative document numbers
	/// cannot be held on either side.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNo
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(DocumentoNo));
        }
    } = 0UL;
	[JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal IVA
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(IVA));
        }
    } = 0.00M;
	[JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte NecesitaSerialNo
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(NecesitaSerialNo));
        }
    } = 0;
	[JsonProperty]
    [Column(StringLength = 80, IsNullable = false)]
    public string NombreCN
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(NombreCN));
        }
    } = "";
	[JsonProperty]
    [Column(IsNullable = false)]
    public string NombreES
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(NombreES));
        }
    } = "";
	/// <summary>
	/// It has no Column attribute and no initializer. FreeSql maps it by its name and type alone,
	/// and a new instance starts at 0, the default for uint.
	/// </summary>
	[JsonProperty]
    public uint OrdenNo
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(OrdenNo));
        }
    }
	[JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal Precio
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(Precio));
        }
    } = 0.0000M;
	[JsonProperty]
    [Column(DbType = "decimal(12,4)")]
    public decimal PrecioCoste
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(PrecioCoste));
        }
    } = 0.0000M;
	/// <summary>
	/// Like OrdenNo, it has no Column attribute, so its column settings come from FreeSql's
	/// defaults for ushort.
	/// </summary>
	[JsonProperty]
    public ushort PropCount
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(PropCount));
        }
    } = 0;
	/// <summary>
	/// StringLength 4 only describes the column width. The setter accepts a string of any length.
	/// </summary>
	[JsonProperty]
    [Column(StringLength = 4, IsNullable = false)]
    public string PropID1
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(PropID1));
        }
    } = "";
	[JsonProperty]
    [Column(StringLength = 4, IsNullable = false)]
    public string PropID2
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(PropID2));
        }
    } = "";
	[JsonProperty]
    [Column(StringLength = 160, IsNullable = false)]
    public string Propiedad
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(Propiedad));
        }
    } = "";
	/// <summary>
	/// It shares the decimal(5,2) mapping of IVA and Descuento, so the column holds values from
	/// -999.99 to 999.99 at two decimal places.
	/// </summary>
	[JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal REQ
    {
        get => field;
        set
        {
            if (decimal.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(REQ));
        }
    } = 0.00M;
	/// <summary>
	/// SerialNo is the widest text column here, at 4096 characters, and like the other non-null
	/// strings it starts empty rather than null.
	/// </summary>
	[JsonProperty]
    [Column(StringLength = 4096, IsNullable = false)]
    public string SerialNo
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(nameof(SerialNo));
        }
    } = "";
	[JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Temporal
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(Temporal));
        }
    } = 0;
}
