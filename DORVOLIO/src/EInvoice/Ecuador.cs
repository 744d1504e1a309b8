using System;
using System.Collections.Generic;
using DORVOLIO.Enums;

namespace DORVOLIO.TicketBAI.EcuadorEInvoice
{
    /// <summary>
    /// Ecuador SRI invoice or credit note as posted to the e-invoice provider: API key, receipt
    /// kind, issuer numbering, buyer and lines.
    /// </summary>
    public class EcuadorInvoice
    {
        public string Api_key { get; set; }
        public 收据类型代码 收据类型 { get; set; }
        public Emisor Emisor { get; set; }
        public Cliente Comprador { get; set; }
        public List<EcuadorInvoiceProduct> Items { get; set; }
        /// <summary>The invoice a credit note corrects; null for an invoice.</summary>
        public Documento_Modi Documento_modificado { get; set; }
    }

    /// <summary>Receipt kinds; 发票 and invoice are the same (code 01).</summary>
    public enum 收据类型代码
    {
        发票 = 1,
        invoice = 1,
        NotaDeCredito = 4,
    }

    /// <summary>Issuer numbering: the sequential (invoice or return) number and the issue date.</summary>
    public class Emisor
    {
        public int FacturaID { get; set; }
        public DateTime OrderDate { get; set; }
    }

    public class Cliente
    {
        public int CustomerID { get; set; }
        public int? FacturaID { get; set; }
        public int? ReturnID { get; set; }
        public decimal SubTotal { get; set; }
        public int? TaxType { get; set; }
        public DateTime OrderDate { get; set; }
        public 客户类型 类型 { get; set; }
        public string Identificacion { get; set; }
        public string Razon_social { get; set; }
        public string direccion { get; set; }
        public string telefono { get; set; }
        public string correo { get; set; }
    }

    public class EcuadorInvoiceProduct
    {
        public string codigoPrincipal { get; set; }
        public string descripcion { get; set; }
        public decimal cantidad { get; set; }
        public decimal precioUnitario { get; set; }
        public decimal descuento { get; set; }
        /// <summary>VAT rate in percent, e.g. 15.</summary>
        public double fulltipoIva { get; set; }
        public bool hasIvasComentarios { get; set; }
        public string Codigo { get; set; }
        public decimal Cantidad { get; set; }
        public string 详细 { get; set; }
        public decimal Precio { get; set; }
        public double Discount { get; set; }
    }

    public static class 子项类库
    {
        /// <summary>An invoice line carrying the base price as additional detail.</summary>
        public class Detalles : EcuadorInvoiceProduct
        {
            public DetallesAdicionales detallesAdicionales { get; set; }
        }

        public class DetallesAdicionales
        {
            public decimal? PrecioBase { get; set; }
        }
    }

    public class Documento_Modi
    {
        public string Codigo_documento_sustento { get; set; }
        public string Numero_documento_sustento { get; set; }
        public DateTime OrderDate { get; set; }
        public string Motivo { get; set; }
        public string Anula_comprobante { get; set; }
    }

    /// <summary>
    /// The provider's answer: access key (claveacceso) and document id, or errors. ErrorDescripcion2
    /// carries the local refusal text; COMPROBANTE, NOMBRE, RUC and Fecha are filled for printing.
    /// </summary>
    public class EcuadorEInvoiceRespone
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public string ErrorDescripcion2 { get; set; }
        public string claveacceso { get; set; }
        public string id_comprobante { get; set; }
        public List<string> errors { get; set; }
        public string COMPROBANTE { get; set; }
        public string NOMBRE { get; set; }
        public string RUC { get; set; }
        public string Fecha { get; set; }
    }
}

