using System;
using System.Collections.Generic;
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 运输单 (transport document) header. ReportService.运输单RefreshTotal sums the lines
    /// (TransportDocsDetails) into BULT..Reexp and the four line totals; the fuel surcharge, base,
    /// VAT and grand total follow from them: SupCombustible = TotalFuel x RercargoCarburante %,
    /// Total = Base = TotalDetalis + TotalFuelfree + SupCombustible, TaxTotal = Base x Tax,
    /// GranTotal = Base + TaxTotal + TotalTaxfree.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TransportDocs
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("单号")]
        public int OrderID { get; set; }

        [JsonProperty]
        [DisplayName("客户")]
        public int? CustomerID { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 存入销售单后的销售单号
        /// </summary>
        [JsonProperty]
        public int? RealOrderID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Cuenta_bancaria { get; set; }

        [JsonProperty]
        public int BULT { get; set; }

        [JsonProperty]
        public int KG { get; set; }

        [JsonProperty]
        public decimal Portes { get; set; }

        [JsonProperty]
        public decimal Reemb { get; set; }

        [JsonProperty]
        public decimal Reexp { get; set; }

        /// <summary>
        /// Lines with fuel surcharge and VAT.
        /// </summary>
        [JsonProperty]
        public decimal TotalDetalis { get; set; }

        /// <summary>
        /// Freight (Portes) of the lines with fuel surcharge: the base of the surcharge.
        /// </summary>
        [JsonProperty]
        public decimal TotalFuel { get; set; }

        /// <summary>
        /// Lines with VAT but without fuel surcharge.
        /// </summary>
        [JsonProperty]
        public decimal TotalFuelfree { get; set; }

        /// <summary>
        /// Lines without VAT.
        /// </summary>
        [JsonProperty]
        public decimal TotalTaxfree { get; set; }

        /// <summary>
        /// 燃油附加费率 (%)
        /// </summary>
        [JsonProperty]
        public decimal RercargoCarburante { get; set; }

        /// <summary>
        /// 税率 (0.21 = 21%)
        /// </summary>
        [JsonProperty]
        public decimal Tax { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal SupCombustible => Math.Round(TotalFuel * RercargoCarburante / 100, 2);

        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal Total => TotalDetalis + TotalFuelfree + SupCombustible;

        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal Base => Total;

        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal TaxTotal => Math.Round(Base * Tax, 2);

        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal GranTotal => Base + TaxTotal + TotalTaxfree;

        [Column(IsIgnore = true)]
        public string CompanyName => Customer?.CompanyName;

        /// <summary>
        /// 发票号 (prefix and number) once the document has been stored as a sales order; empty before.
        /// </summary>
        [Column(IsIgnore = true)]
        public string FacturaIDFull { get; set; } = "";

        [Navigate(nameof(CustomerID))]
        public virtual CustomersLite Customer { get; set; }

        [Navigate(nameof(TransportDocsDetails.OrderID))]
        public virtual List<TransportDocsDetails> Details { get; set; }
    }
}
