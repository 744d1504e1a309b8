/*
 * Maps one row of ticketivatotal to an object that Json.NET serializes through its JsonProperty
 * members. It calls the inherited OnPropertyChanged only when a setter stores a value different
 * from the current one. FreeSql is told not to sync the table structure, so the attributes
 * describe an existing table.
 */
using FreeSql.Internal.Model;
using Newtonsoft.Json;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "ticketivatotal", DisableSyncStructure = true)]
    public class Ticketivatotal : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// decimal.Equals ignores scale, so 10.5M written over 10.5000M keeps the old value and
        /// raises nothing. decimal(14,4) allows ten integer digits.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal BaseImponible { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.BaseImponible); } } = 0.0000M;

        /// <summary>
        /// DocumentoNo is ulong to match the unsigned bigint column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo); } } = 0;

        /// <summary>
        /// For the nullable Fecha, null to null is no change, while null to a date, or a date back
        /// to null, notifies.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "date")]
        public System.DateTime? Fecha { get => field; set { if (System.Nullable.Equals<System.DateTime>(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Fecha); } } = null;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal ImporteIVA { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.ImporteIVA); } } = 0.0000M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal ImporteREQ { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.ImporteREQ); } } = 0.0000M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal IVA { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.IVA); } } = 0.00M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal REQ { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.REQ); } } = 0.00M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal SubTotal { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.SubTotal); } } = 0.0000M;

    }

}
