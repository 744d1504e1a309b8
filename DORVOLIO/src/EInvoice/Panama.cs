using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DORVOLIO.TicketBAI.PanamaModels
{
    public class PanamaEInvoiceRespone
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public TfhkaPaWebService.EnviarResponse data { get; set; }
    }
}

/// <summary>
/// Client of the Panama e-invoice provider's web service ("Enviar"): the electronic document and
/// the call that sends it with the company token and password. Written from its callers; the
/// document is posted as JSON to the configured address.
/// </summary>
namespace TfhkaPaWebService
{
    public class DocumentoElectronico
    {
        public string codigoSucursalEmisor { get; set; }
        public string tipoSucursal { get; set; }
        public datosTransaccion datosTransaccion { get; set; }
        public listaItems listaItems { get; set; }
        public totalesSubTotales totalesSubTotales { get; set; }
    }

    public class DatosFactura
    {
    }

    public class datosTransaccion
    {
        /// <summary>Document kind; Item1 (sale) and Item9 (negative total) carry their names too.</summary>
        public enum TipoDocumento
        {
            Item1 = 1,
            FacturaOperacionVenta = 1,
            Item9 = 9,
            NotaDebito = 9,
        }

        public string tipoEmision { get; set; }
        /// <summary>Set through Tipo; kept as text so a stored document reads back with its kind.</summary>
        public string tipoDocumento { get; set; } = "01";
        [JsonIgnore] public TipoDocumento Tipo { get => (TipoDocumento)int.Parse(tipoDocumento); set => tipoDocumento = ((int)value).ToString("00"); }
        public string numeroDocumentoFiscal { get; set; }
        public string puntoFacturacionFiscal { get; set; }
        public string fechaEmision { get; set; }
        public Cliente cliente { get; set; }
    }

    public class Cliente
    {
        public string tipoClienteFE { get; set; }
        public int? tipoContribuyente { get; set; }
        public string numeroRUC { get; set; }
        public string digitoVerificadorRUC { get; set; }
        public string razonSocial { get; set; }
        public string direccion { get; set; }
        public string codigoUbicacion { get; set; }
        public string corregimiento { get; set; }
        public string distrito { get; set; }
        public string provincia { get; set; }
        public string telefono1 { get; set; }
        public string correoElectronico1 { get; set; }
        public string pais { get; set; }
        public string tipoIdentificacion { get; set; }
        public string nroIdentificacionExtranjero { get; set; }
        public string paisExtranjero { get; set; }
    }

    public class listaItems : List<Item>
    {
    }

    public class Item
    {
        public string descripcion { get; set; }
        public string codigo { get; set; }
        public string codigoCPBS { get; set; }
        public string codigoCPBSAbrev { get; set; }
        public string codigoSUNATPR { get; set; }
        public string codigoGTIN { get; set; }
        public string cantidad { get; set; }
        public string cantGTINCom { get; set; }
        public string cantGTINComInt { get; set; }
        public string unidadMedida { get; set; }
        public string precioUnitario { get; set; }
        public string precioUnitarioDescuento { get; set; }
        public string precioItem { get; set; }
        public string precioItemDescuento { get; set; }
        public string valorTotal { get; set; }
        public string valorTOTItem { get; set; }
        public string tasaITBMS { get; set; }
        public string itbmsItem { get; set; }
    }

    public class totalesSubTotales
    {
        public string totalPrecioNeto { get; set; }
        public string totalITBMS { get; set; }
        public string totalMontoGravado { get; set; }
        public string totalFactura { get; set; }
        public string totalValorRecibido { get; set; }
        public int nroItems { get; set; }
        public string totalTodosItems { get; set; }
        public listaFormaPago listaFormaPago { get; set; }
    }

    public class listaFormaPago : List<FormaPago>
    {
    }

    public class FormaPago
    {
        /// <summary>02: cash.</summary>
        public string formaPagoFact { get; set; } = "02";
        public string valorCuotaPagada { get; set; }
    }

    public class EnviarResponse
    {
        /// <summary>200 when the document was authorized.</summary>
        public int codigo { get; set; }
        public string resultado { get; set; }
        public string mensaje { get; set; }
        public string cufe { get; set; }
        public string qr { get; set; }
    }

    public class ServiceClient
    {
        private static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        public string Endpoint { get; }

        public ServiceClient(string endpoint)
        {
            Endpoint = endpoint.TrimEnd('/');
        }

        /// <summary>Sends the document; the answer carries codigo 200 and the QR url when accepted.</summary>
        public async Task<EnviarResponse> EnviarAsync(string tokenEmpresa, string tokenPassword, DocumentoElectronico documento)
        {
            var json = JsonConvert.SerializeObject(new { tokenEmpresa, tokenPassword, documento }, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            using var res = await http.PostAsync(Endpoint + "/Enviar", new StringContent(json, Encoding.UTF8, "application/json"));
            var text = await res.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<EnviarResponse>(text) ?? new EnviarResponse { codigo = (int)res.StatusCode, mensaje = text };
        }
    }
}
