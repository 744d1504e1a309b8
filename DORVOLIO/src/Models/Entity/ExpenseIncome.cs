/*
 * Maps ExpenseIncome rows and the ExpenseIncomeText rows they point to for FreeSql. Each
 * ExpenseIncome refers to one ExpenseIncomeText through ExpenseIncomeID and to a Config row
 * through EmployeeID, and ExpenseIncomeText lists the entries that reference it. Changing either
 * id clears the matching cached navigation, so a stale related object is not kept.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ExpenseIncome
    {
        private int? _EmployeeID;
        [JsonProperty]
        public int? EmployeeID { get => _EmployeeID; set { if (_EmployeeID == value) return; _EmployeeID = value; Config = null; } }

        private int? _ExpenseIncomeID;
        [JsonProperty]
        public int? ExpenseIncomeID { get => _ExpenseIncomeID; set { if (_ExpenseIncomeID == value) return; _ExpenseIncomeID = value; ExpenseIncomeText = null; } }

        [JsonProperty]
        public DateTime? Date { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Model { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Remark { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Value { get; set; }

        /// <summary>
        /// Config is resolved by using EmployeeID as the foreign key into Config.
        /// </summary>
        [Navigate(nameof(EmployeeID))]
        public virtual Config Config { get; set; }

        [Navigate(nameof(ExpenseIncomeID))]
        public virtual ExpenseIncomeText ExpenseIncomeText { get; set; }

    }

    [JsonObject(MemberSerialization.OptIn)]
    public class ExpenseIncomeText
    {
        [JsonProperty, Column(IsIdentity = true)]
        public int ExpenseIncomeID { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Model { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Project { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Remark { get; set; }

        /// <summary>
        /// nameof yields "ExpenseIncomeID", which FreeSql reads on ExpenseIncome as the foreign
        /// key, giving the entries that point at this row.
        /// </summary>
        [Navigate(nameof(ExpenseIncome.ExpenseIncomeID))]
        public virtual List<ExpenseIncome> ExpenseIncomes { get; set; }

    }
}
