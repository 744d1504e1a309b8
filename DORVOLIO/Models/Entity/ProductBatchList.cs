using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品批次记录: one movement of a batch (sale, purchase, count ...), with the order, employee
    /// and customer or supplier it came from.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductBatchList
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int? ProductID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string BatchCode { get; set; }

        [JsonProperty]
        public int Quantity { get; set; }

        [JsonProperty]
        public 批次管理使用类型 Type { get; set; }

        [JsonProperty]
        public int? OrderID { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        public int? CustomerID { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        public DateTime? AddDate { get; set; } = DateTime.Now;

        [Column(IsIgnore = true)]
        public string CompanyName => CustomersNameOnlys?.CompanyName ?? SuppliersNameOnlys?.CompanyName;

        [Navigate(nameof(ProductID))]
        public virtual DORVOLIO.Models.Dto.ProductsNamePriceStock ProductsNamePrices { get; set; }

        [Navigate(nameof(EmployeeID))]
        public virtual DORVOLIO.Models.Dto.ConfigNameOnly ConfigNameOnlys { get; set; }

        [Navigate(nameof(CustomerID))]
        public virtual DORVOLIO.Models.Dto.CustomersNameOnly CustomersNameOnlys { get; set; }

        [Navigate(nameof(SupplierID))]
        public virtual DORVOLIO.Models.Dto.SuppliersNameOnly SuppliersNameOnlys { get; set; }
    }
}
