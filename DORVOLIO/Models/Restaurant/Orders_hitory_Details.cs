/*
 * Line item of a historical order: product code and name of up to 128 characters, quantity, float
 * discount and tax, and a decimal(19,4) unit price; OrderID ties it to Orders_hitory.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptOut)]
    public class Orders_hitory_Details : DataTableBase
    {
        /// <summary>
        /// 单据id
        /// </summary>
        [JsonProperty]
        public int? OrderID { get; set; }


        /// <summary>
        /// 菜品编号
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("编号")]
        public string UserCode { get; set; }


        /// <summary>
        /// 菜品名称
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("菜品")]
        public string ProductName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty]
        [DisplayName("数量")]
        public int Quantity { get; set; }


        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty]
        [DisplayName("折扣")]
        public float Discount { get; set; } = 0;

        /// <summary>
        /// 菜品单价
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("单价")]
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// 消费税%
        /// </summary>
        [JsonProperty]
        [DisplayName("税%")]
        public float? Tax { get; set; }

        /// <summary>
        /// Computed from UserCode and never stored, because IsIgnore keeps it out of the table and
        /// the empty setter discards anything deserialized. For UserCode "A12" it returns
        /// "Product/A12.jpg", and a null UserCode gives "Product/.jpg".
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PhotoUrl { get => "Product/" + this.UserCode + ".jpg"; set { } }

    }
}
