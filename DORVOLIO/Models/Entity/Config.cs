/*
 * Defines a database entity mapped with FreeSql and serialized to JSON with Newtonsoft. Each
 * instance holds an employee's credentials, a set of boolean permission flags, three record
 * counters, two long text fields, a picture, and a seller ID. It also holds a link to its
 * ExpenseIncome rows. The nullable counters and SellerID are read through getters that turn null
 * into 0.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With OptIn, only members marked JsonProperty are written to JSON, so ExpenseIncomes never
    /// appears in serialized output.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Config
    {
        /// <summary>
        /// The database generates this value on insert, so an unsaved instance still holds 0.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int EmployeeID { get; set; } 

        [JsonProperty, Column(StringLength = 50)]
        public string UserID { get; set; }
        [JsonProperty, Column(StringLength = 50)]
        public string UserPW { get; set; }

        [JsonProperty]
        public bool EditProduct { get; set; }

        [JsonProperty]
        public bool EditCustomer { get; set; }

        [JsonProperty]
        public bool Authority_Vouchers { get; set; }

        [JsonProperty]
        public bool OrderList { get; set; }

        [JsonProperty]
        public bool ReportDay { get; set; }

        [JsonProperty]
        public bool ReportMonth { get; set; }

        [JsonProperty]
        public bool ReportHide { get; set; }

        [JsonProperty]
        public bool CustomerPay { get; set; }

        [JsonProperty]
        public bool DelDB { get; set; }

        /// <summary>
        /// The property is named ConfigK but is stored in a column named Config.
        /// </summary>
        [JsonProperty, Column(Name = "Config")]
        public bool ConfigK { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Language { get; set; }

        [JsonProperty]
        public bool User_hide { get; set; }

        /// <summary>
        /// The getter returns GetValueOrDefault(), so a read never yields null: after
        /// ProductionRecord = null, reading it gives 0. The same holds for the other counters and
        /// SellerID.
        /// </summary>
        private int? _ProductionRecord = 0;
        [JsonProperty]
        public int? ProductionRecord { get => _ProductionRecord.GetValueOrDefault(); set => _ProductionRecord = value; }

        private int? _FeePaymentRecord = 0;
        [JsonProperty]
        public int? FeePaymentRecord { get => _FeePaymentRecord.GetValueOrDefault(); set => _FeePaymentRecord = value; }

        private int? _SalesRecord = 0;
        [JsonProperty]
        public int? SalesRecord { get => _SalesRecord.GetValueOrDefault(); set => _SalesRecord = value; }

        /// <summary>
        /// Holds up to 3000 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson2 { get; set; }

        [JsonProperty]
        public byte[] Picture { get; set; }

        [JsonProperty]
        public bool webaut { get; set; }

        private Int32? _SellerID = 0;
        [JsonProperty]
        public Int32? SellerID { get => _SellerID.GetValueOrDefault(); set => _SellerID = value; }

        [JsonProperty]
        public bool Authority1 { get; set; }

        [JsonProperty]
        public bool Authority2 { get; set; }

        [JsonProperty]
        public bool Authority3 { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Code1 { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Code2 { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Code3 { get; set; }

        /// <summary>
        /// Loads the ExpenseIncome rows whose EmployeeID matches this record.
        /// </summary>
        [Navigate(nameof(ExpenseIncome.EmployeeID))]
        public virtual List<ExpenseIncome> ExpenseIncomes { get; set; }
    }
}
