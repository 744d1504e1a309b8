/*
 * Maps one row of the ticketextraarticulo table onto an object that Json.NET can serialize and
 * that announces its own edits. Every property is a semi-auto property over the compiler-made
 * field. Its setter drops a value equal to the stored one; otherwise it stores the value and calls
 * the inherited OnPropertyChanged with the matching name from DORVOLIO.API.ci. Initializers write
 * the field directly, so building an object raises no notifications and only later assignments do.
 */
using FreeSql.Internal.Model;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// With OptIn, Json.NET reads and writes only members marked JsonProperty, and every property
    /// here has that mark. DisableSyncStructure stops FreeSql from creating or altering this table
    /// from the class, so the column attributes must match the existing table.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "ticketextraarticulo", DisableSyncStructure = true)]
    public class Ticketextraarticulo : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Strings compare ordinally, so a change of case alone, such as "ab" to "AB", counts as a
        /// change and notifies. The "" default keeps a new row from sending null to the
        /// non-nullable column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 20)]
        public string ArticuloID { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.ArticuloID); } } = "";

        /// <summary>
        /// decimal.Equals compares numeric value and ignores scale, so setting 2.50M over 2.5000M
        /// stores nothing and raises no event. decimal(12,4) holds at most eight digits before the
        /// point and four after.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Cantidad { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Cantidad); } } = 0.0000M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 20)]
        public string CodigoBarra { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.CodigoBarra); } } = "";

        /// <summary>
        /// The sbyte properties stored as tinyint(1) compare with ==, so a change between any two
        /// values notifies, not only between 0 and 1.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.CodigoBarraBalanza); } } = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 1024)]
        public string Comentario { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Comentario); } } = "";

        /// <summary>
        /// The decimal(5,2) columns hold at most 999.99, while the C# decimal itself accepts far
        /// larger values.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Descuento); } } = 0.00M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.DescuentoCambioProhibido); } } = 0;

        /// <summary>
        /// DocumentoNo is ulong to match the unsigned bigint column, so negative values cannot be
        /// represented.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo); } } = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal IVA { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.IVA); } } = 0.00M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.NecesitaSerialNo); } } = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 80)]
        public string NombreCN { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.NombreCN); } } = "";

        /// <summary>
        /// NombreES is non-nullable but sets no length, which leaves the column size to FreeSql's
        /// default.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false)]
        public string NombreES { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.NombreES); } } = "";

        /// <summary>
        /// OrdenNo and PropCount carry no Column attribute, so FreeSql maps them with its defaults
        /// for uint and ushort.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.OrdenNo); } } = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Precio); } } = 0.0000M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.PrecioCoste); } } = 0.0000M;

        [JsonProperty]
        public ushort PropCount { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.PropCount); } } = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 4)]
        public string PropID1 { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.PropID1); } } = "";

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 4)]
        public string PropID2 { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.PropID2); } } = "";

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 160)]
        public string Propiedad { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Propiedad); } } = "";

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal REQ { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.REQ); } } = 0.00M;

        /// <summary>
        /// SerialNo allows up to 4096 characters, the widest string column in this class.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false, StringLength = 4096)]
        public string SerialNo { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.SerialNo); } } = "";

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Temporal { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Temporal); } } = 0;

    }

}
