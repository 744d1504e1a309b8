/*
 * Defines a FreeSql entity that links a product to an extra barcode and user code, with a
 * quantity, prices and an optional supplier. ProductName and CompanyName are not stored. They are
 * read from the ProductsNamePrices and Suppliers navigations, and are empty strings when those are
 * not loaded. Only JsonProperty members are serialized.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductMultiBarcode : DataTableBase
    {
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// Validation fills {0} with the display name. A null ProductID fails validation even
        /// though the type is nullable.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空"), JsonProperty, DisplayName("商品ID")]
        public int? ProductID { get; set; }

        [JsonProperty, Column(IsIgnore = true), DisplayName("名称")]
        public string ProductName
        {
            // Returns "" rather than null when the product navigation is null.
            get => ProductsNamePrices?.ProductName ?? "";
            set => _childs = value;
        }

        [Required(ErrorMessage = "{0}不能为空"), Column(StringLength = 128), JsonProperty, DisplayName("条码")]
        public string BarCode { get; set; }

        [Required(ErrorMessage = "{0}不能为空"), Column(StringLength = 128), JsonProperty, DisplayName("编号")]
        public string UserCode { get; set; }

        /// <summary>
        /// A new row counts as one unit unless set otherwise.
        /// </summary>
        [JsonProperty, DisplayName("数量")]
        public int Quantity { get; set; } = 1;

        [JsonProperty, Column(DbType = "decimal(19,4)"), DisplayName("进价")]
        public decimal? PricePurchase { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,4)"), DisplayName("卖价")]
        public decimal? Price { get; set; }

        /// <summary>
        /// A new row starts with 0 rather than null.
        /// </summary>
        [JsonProperty, DisplayName("供应商ID")]
        public int? SupplierID { get; set; } = 0;

        [JsonProperty, Column(IsIgnore = true),DisplayName("供应商")]
        public string CompanyName
        {
            get => Suppliers?.CompanyName ?? "";
        }

        private string _childs;

        /// <summary>
        /// This member is left out of exports, and it is not serialized because it lacks
        /// JsonProperty.
        /// </summary>
        [ExporterHeader(IsIgnore = true), DisplayName("供应商")]
        [Navigate(nameof(SupplierID))]
        public virtual SuppliersNameOnly Suppliers { get; set; }

        [DisplayName("商品")]
        [Navigate(nameof(ProductID))]
        public virtual ProductsNamePrice ProductsNamePrices { get; set; }

        /// <summary>
        /// Set to local time when the object is constructed, not when it is saved.
        /// </summary>
        [JsonProperty, DisplayName("编辑日期")]
        public DateTime ModifyDate { get; set; } = DateTime.Now;
    }
}
