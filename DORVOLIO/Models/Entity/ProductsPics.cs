/*
 * Maps one picture row to a product through ProductID and keeps the picture reference in the
 * mapped Pic column. ProductName, PIC, Synced and timestamp are marked IsIgnore, so they live only
 * on the object and in JSON, never as columns. Both navigations key on ProductID; they feed the
 * name that ProductName reports, and neither one is serialized itself.
 */
using System.ComponentModel;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品图片
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductsPics : DataTableBase
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty]
        public int? ProductID { get; set; }

        /// <summary>
        /// 商品名
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("名称")]
        public string ProductName
        {
            get
            {
                // Uses the ProductsNamePrices name first, then the ProductsLites name, and an
                // empty string last. If neither navigation was loaded with the row, the result is
                // "" rather than null.
                return ProductsNamePrices?.ProductName ?? ProductsLites?.ProductName??"";
            }
            set => _childs = value;
        }

        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty]
        [DisplayName("图片")]
        public string Pic { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC
        {
            // PIC reads and writes the private pic field, which is separate from the stored Pic
            // column, so setting one leaves the other unchanged.
            get => pic;
            set => this.SetProperty(ref pic, value);
        }

        /// <summary>
        /// 同步标识
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; }

        /// <summary>
        /// timestamp
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128, IsIgnore = true)]
        public string timestamp { get; set; }

        private string _childs;

        private string pic;

        [Navigate(nameof(ProductID))]
        public virtual ProductsLite ProductsLites { get; set; }

        /// <summary>
        /// 商品
        /// </summary> 
        [Navigate(nameof(ProductID))]
        public virtual ProductsNamePrice ProductsNamePrices { get; set; }

        
    }
}
