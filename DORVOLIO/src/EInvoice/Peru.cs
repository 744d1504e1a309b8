using System;
using System.Collections.Generic;
using DORVOLIO.Enums;

namespace DORVOLIO.TicketBAI.PeruModels
{
    /// <summary>Peru (SUNAT) electronic invoice or receipt as posted to the e-invoice provider.</summary>
    public class PeruInvoice
    {
        public int CustomerID { get; set; }
        public int? FacturaID { get; set; }
        public int TaxType { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>Total including tax.</summary>
        public decimal total { get; set; }
        public 客户类型 客户类型 { get; set; }
        public InvoiceType 单据类型 { get; set; }
        public string date { get; set; }
        public string invoice_operation { get; set; }
        public Moneda currencys { get; set; }
        public string currency_symbol { get; set; }
        public Canals Canals { get; set; }
        public string payment_method { get; set; }
        public string payment_condition { get; set; }
        public string customer_document_number { get; set; }
        public string customer_name { get; set; }
        public string customer_address { get; set; }
        public string customer_phone { get; set; }
        public string customer_email { get; set; }
        public List<PeruInvoiceProduct> items { get; set; }
    }

    /// <summary>Credit note: the invoice fields plus the corrected document and the reason.</summary>
    public class PeruNotaDeCredito : PeruInvoice
    {
        public int warehouse_id { get; set; }
        public InvoiceType 退单类型 { get; set; }
        public ModificatorType 退单原因 { get; set; }
        public string modificator_serie { get; set; }
        public string modificator_number { get; set; }
    }

    public class PeruInvoiceProduct
    {
        /// <summary>IGV (VAT) rate in percent.</summary>
        public const decimal 税率IGV = 18m;
        public const string 产品单位_PCS = "NIU";
        public const bool 不是免费操作 = false;
        public const string 销售类型_产品 = "product";

        public decimal quantity { get; set; }
        public string description { get; set; }
        public string product_description { get; set; }
        public string product_code { get; set; }
        public string unit_measure { get; set; }
        public decimal unit_value { get; set; }
        public decimal unit_price { get; set; }
        public decimal cost { get; set; }
        public decimal? total { get; set; }
        public decimal? totalTaxes { get; set; }
        public int discounttype_id { get; set; }
        public decimal discount_percentage { get; set; }
        public bool gratuitous_operation { get; set; }
        public string sale_type { get; set; }
        public decimal igv_rate { get; set; }
        public decimal tax_rate { get; set; }
        public 客户类型 客户类型 { get; set; }
        public int TIPO_DE_ISC { get; set; }
        public int TIPO_DE_IGV { get; set; }
        public string TIPO_DE_ISC_Matricial { get; set; }
        public string nombre { get; set; }
        public string unit { get; set; }
        public string monto { get; set; }
        public string codigo { get; set; }
        public string codigo_fiscal { get; set; }
        public int cantidad { get; set; }
        public int cantidad_unitaria { get; set; }
        public decimal precio { get; set; }
        public double porcentaje_descuento { get; set; }
        public decimal? ICBPER { get; set; }
    }

    /// <summary>Currency; soles and Moneda_julio are other names of PEN.</summary>
    public enum Moneda
    {
        PEN = 0,
        soles = 0,
        Moneda_julio = 0,
    }

    /// <summary>Sales channel; all three names mean the physical shop.</summary>
    public enum Canals
    {
        Fisico = 0,
        Normal = 0,
        Canals_software_agil = 0,
    }

    public class PeruEInvoiceRespone
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public PeruInvoiceData data { get; set; }

        public class PeruInvoiceData
        {
            public string serie { get; set; }
            public string invoice_number { get; set; }
            public string public_invoice_link { get; set; }
        }
    }

    /// <summary>Answer of the RUC/DNI lookup of a customer.</summary>
    public class PeruClienteRespone
    {
        public bool success { get; set; }
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public PeruClienteData data { get; set; }

        public class PeruClienteData
        {
            public string ruc { get; set; }
            public string dni { get; set; }
            public string name { get; set; }
            public string fullname { get; set; }
            public string address { get; set; }
            public string region { get; set; }
            public string province { get; set; }
            public string location { get; set; }
        }
    }

    public static class PeruExtensions
    {
        /// <summary>Removes one leading prefix: "B001-15".TrimStart("B001-") gives "15".</summary>
        public static string TrimStart(this string value, string prefix) =>
            value != null && !string.IsNullOrEmpty(prefix) && value.StartsWith(prefix) ? value.Substring(prefix.Length) : value;
    }
}

namespace Modelo
{
    public static class TicketBAIUtils
    {
        /// <summary>
        /// Unit values of a line: from the line's base (PriceBase, without tax, all units) it gives
        /// UnitVal2 (per unit, without tax, after discount) and UnitPrice (per unit with tax rate
        /// igv, in percent).
        /// </summary>
        public class CalcTool
        {
            public decimal UnitVal2 { get; }
            public decimal UnitPrice { get; }

            public CalcTool(decimal? priceBase, decimal quantity, decimal extra, double discount, decimal igv, decimal igvRef)
            {
                var unitBase = quantity == 0 ? 0 : (priceBase ?? 0) / quantity + extra;
                UnitVal2 = Math.Round(unitBase, 4, MidpointRounding.AwayFromZero);
                UnitPrice = Math.Round(unitBase * (1 + igv / 100), 4, MidpointRounding.AwayFromZero);
            }
        }
    }
}
