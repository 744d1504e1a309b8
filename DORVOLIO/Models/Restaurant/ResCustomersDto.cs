/*
 * Lighter view of the same Customers table, exposing CustomerID as primary key plus name, phone,
 * color and group. Most other members are IsIgnore fields such as order status, totals and
 * shipping data. FreeSql never reads or writes those fields, so they are filled on the object
 * itself. Orderss and groupName are navigation properties FreeSql can load by CustomerID and
 * CusGroup.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Restaurant;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering the Customers table from this
    /// class, leaving the schema to ResCustomers.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class ResCustomersDto : DataTableBase
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public string CustomerID { get; set; }


        [JsonProperty]
        public string CompanyName { get; set; }

        [JsonProperty]
        public string Phone { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }


        [JsonProperty]
        public int? CusGroup { get; set; }


        private string pic;
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PIC { get => pic; set => this.SetProperty(ref pic, value); }


        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("同步标识")]
        public bool Synced { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string Status { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public int? OrderID { get; set; }


        [JsonProperty]
        [Column(IsIgnore = true)]
        public DateTime? RequiredDate { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ShipType { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal SubTotal { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string SubTotalFormat { get; set; }


        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ShipCustomerID { get; set; }


        [Navigate("CustomerID")]
        public virtual List<ResOrders> Orderss { get; set; }

        /// <summary>
        /// Many-to-one: FreeSql reads CusGroup on this class and matches it to the CusGroupName
        /// key, so a null CusGroup yields no group.
        /// </summary>
        [Navigate(nameof(CusGroup))]
        public virtual CusGroupName groupName { get; set; }



    }

}
