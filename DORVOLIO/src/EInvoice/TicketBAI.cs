using System.Collections.Generic;

namespace DORVOLIO.TicketBAI
{
    /// <summary>
    /// TicketBAI invoice upload ("factura/alta"): issuer, invoice kind, recipient and lines, as the
    /// provider expects them. ReportService fills it from an order and posts it as JSON.
    /// </summary>
    public class FacturasAlta
    {
        public Titular titular { get; set; }
        public Factura factura { get; set; }
        public Destinatario destinatario { get; set; }
        public List<Detalle> detalles { get; set; }

        /// <summary>Issuer: its NIF and the provider's authorization code.</summary>
        public class Titular
        {
            public string nif { get; set; }
            public string codigo { get; set; }
        }

        public class Factura
        {
            public FacturaTipo FacturaTipo { get; set; }
            /// <summary>1 when line prices include VAT.</summary>
            public int detalles_con_iva { get; set; }
        }

        /// <summary>Identifies an issued invoice for the existence check and the cancellation.</summary>
        public class FacturaInfo
        {
            public string serie { get; set; }
            public string numero { get; set; }
            public string fecha { get; set; }
        }

        public class Destinatario
        {
            public int CustomerID { get; set; }
            public string nombre { get; set; }
            public string nif { get; set; }
            public string documento_extranjero { get; set; }
            public Tipo_documento_extranjero enumTipoDocumentoExtranjero { get; set; }
            public string domicilio { get; set; }
            public string codigo_postal { get; set; }
            public string localidad { get; set; }
            public string provincia { get; set; }
            /// <summary>1 when the recargo de equivalencia applies.</summary>
            public int re { get; set; }
            public int detalles_con_iva { get; set; }
            public int TaxType { get; set; }
            public int CustomerType { get; set; }
            public bool IsExtranjero { get; set; }
        }

        public class Detalle
        {
            public string descripcion { get; set; }
            public decimal cantidad { get; set; }
            public decimal importe_unitario { get; set; }
            public decimal? precio { get; set; }
            public decimal descuento { get; set; }
            public decimal tipo_iva { get; set; }
            public decimal iva_aplicado { get; set; }
            public int enumExencion { get; set; }
        }

        /// <summary>Simplified (ticket) or complete invoice; the two spellings the callers use share values.</summary>
        public enum FacturaTipo
        {
            Simplificada = 0,
            Sencilla = 0,
            Completa = 1,
            Normal = 1,
        }

        public enum Tipo_documento_extranjero
        {
            NIF_IVA,
            Pasaporte,
            Certificado_residencia,
            Otro_documento,
            Documento_oficial,
            PAS,
            CI,
            Otro,
            IDOtro,
        }
    }

    /// <summary>The provider's answer to an upload: the registered invoice, its lines and VAT summary.</summary>
    public class FacturasRespone
    {
        public int ErrorCode { get; set; }
        public string Error { get; set; }
        public FacturaRegistrada factura { get; set; }
        public List<DetalleRegistrado> detalles { get; set; }
        public List<IvaRegistrado> ivas { get; set; }

        public class FacturaRegistrada
        {
            public string serie { get; set; }
            public long numero { get; set; }
            public string fecha { get; set; }
            public string hora { get; set; }
            /// <summary>TicketBAI identifier of the invoice.</summary>
            public string tbai { get; set; }
            /// <summary>Verification URL printed as QR code.</summary>
            public string qr { get; set; }
            /// <summary>"Prueba" on the test channel.</summary>
            public string entorno { get; set; }
        }

        public class DetalleRegistrado
        {
            public string descripcion { get; set; }
            public decimal cantidad { get; set; }
            public decimal importe_unitario { get; set; }
            public decimal tipo_iva { get; set; }
        }

        public class IvaRegistrado
        {
            public decimal tipo_iva { get; set; }
            public decimal _base { get; set; }
            public decimal cuota_iva { get; set; }
            public decimal tipo_re { get; set; }
            public decimal cuota_re { get; set; }
            public decimal total { get; set; }
        }
    }

    /// <summary>Asks whether an issued invoice is registered.</summary>
    public class FacturaExist
    {
        public FacturasAlta.Titular titular { get; set; }
        public FacturasAlta.FacturaInfo factura { get; set; }
    }

    public class FacturaExistRespone
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public string estado { get; set; }
    }

    /// <summary>Cancels (anula) an issued invoice.</summary>
    public class FormatoRetorno
    {
        public FacturasAlta.Titular titular { get; set; }
        public FacturasAlta.FacturaInfo factura { get; set; }
    }

    public class FormatoRetornoRespone
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public FacturaAnulada factura { get; set; }

        public class FacturaAnulada
        {
            public string serie { get; set; }
            public long numero { get; set; }
            public string estado { get; set; }
        }
    }

    /// <summary>Checks the issuer's credentials, or with comprobar a customer's NIF and name.</summary>
    public class Verifications
    {
        public FacturasAlta.Titular titular { get; set; }
        public Comprobado comprobar { get; set; }
    }

    public class Comprobado
    {
        public string nif { get; set; }
        public string nombre { get; set; }
    }

    public class VerificationRespone
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public string Descripcion { get; set; }
        /// <summary>The NIF and the registered name the tax office returned.</summary>
        public Comprobado comprobado { get; set; }
    }
}
