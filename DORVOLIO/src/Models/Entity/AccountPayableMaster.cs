/*
 * Maps one accounts-payable record to a FreeSql table and to JSON, where only members marked
 * [JsonProperty] are serialized. Money and date values such as Discount, PayAmount, TotalBalance
 * and DueDate are stored as strings of up to 50 characters, so any sum or comparison has to parse
 * them first. PayCash, PayCheck and PayOther are nullable integers. SupplierID and PaymentID are
 * nullable ints and no relation is mapped for them here.
 */
using System;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AccountPayableMaster
    {
        [JsonProperty]
        [Column(StringLength = 50)]
        public string AccountNo { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string BankID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Discount { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string DueDate { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string NoteNo { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Others { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayAmount { get; set; }

        [JsonProperty]
        public int? PayCash { get; set; }

        [JsonProperty]
        public int? PayCheck { get; set; }

        [JsonProperty]
        public DateTime? PayDate { get; set; }

        [JsonProperty]
        public int? PaymentID { get; set; }

        [JsonProperty]
        public int? PayOther { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Prepaid { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Remittance { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string TotalBalance { get; set; }

        /// <summary>
        /// Identity column: the database assigns the value on insert, so a value set before the
        /// insert is not written.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int 编号 { get; set; }
    }
}
