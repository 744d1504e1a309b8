/*
 * Full customer entity on the Customers table, extending ResCustomersLite with address, balances,
 * discount, contact, payment and online-status fields. The unique index uk_CustomerID makes the
 * CustomerID column reject duplicate values. Balances use decimal(19,4), and free-text fields
 * marked StringLength -1 map to unlimited-length text. PIC and Synced are ignored by FreeSql, so
 * they exist only on the object and in JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models;
using DORVOLIO.Models.Restaurant;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptOut)]
    [Table(Name = "Customers")]
    [Index("uk_CustomerID", "CustomerID", true)]
    public class ResCustomers : ResCustomersLite
    {
        [JsonProperty]
        public string AddressNumber { get; set; }//地址酒店房间

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnOrder { get; set; }
        /// <summary>
        /// 可用余额，实时计算
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnPurchase { get; set; }

        [JsonProperty]
        public string ContactName { get; set; }



        [JsonProperty]
        public float? Discount { get; set; }//全场折扣


        [JsonProperty]
        [Column(StringLength = -1)]
        public string Email { get; set; }



        [JsonProperty]
        [Column(StringLength = 24)]
        public string Fax { get; set; }


        [JsonProperty]
        [Column(StringLength = -1)]
        public string HomePage { get; set; }




        /// <summary>
        /// last_operation and lastOnline are strings of up to 128 characters rather than DateTime,
        /// so any time they hold is not typed or compared as a date by the database.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string last_operation { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        public string lastOnline { get; set; }


        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }


        [JsonProperty]
        public int? PayDays { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        public string PaymentType { get; set; }


        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }


        [JsonProperty]
        public int? Prepaid { get; set; }


        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        public string ShipType { set; get; }



        [JsonProperty]
        [Column(StringLength = 128)]
        public string wechat { set; get; }




        /// <summary>
        /// Backing field for PIC, whose setter passes it by reference to the inherited SetProperty
        /// helper instead of assigning it directly.
        /// </summary>
        private string pic;
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PIC { get => pic; set => this.SetProperty(ref pic, value); }



        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("同步标识")]
        public bool Synced { get; set; }
    }

}
