using System;
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 清关单 (customs declaration) of a transport document (OrderID). ReportService prints each
    /// field with its DisplayName.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TransportDocs2
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int OrderID { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        public DateTime? ModifyDate { get; set; }

        [JsonProperty, DisplayName("REMITENTE")]
        public string REMITENTE { get; set; }

        [JsonProperty, DisplayName("DESTINATARIO")]
        public string DESTINATATRIO { get; set; }

        [JsonProperty, DisplayName("MERCANCIA")]
        public string MERCANCIA { get; set; }

        [JsonProperty, DisplayName("INCOTERM")]
        public string INCOTERM { get; set; }

        [JsonProperty, DisplayName("PESO BRUTO")]
        public string PESO_BRUTO { get; set; }

        [JsonProperty, DisplayName("BULTOS")]
        public string BULTOS { get; set; }

        [JsonProperty, DisplayName("M3")]
        public string M3 { get; set; }

        [JsonProperty, DisplayName("PTO. ORIGEN")]
        public string PTO_ORIGEN { get; set; }

        [JsonProperty, DisplayName("PTO. DESTINO")]
        public string PTO_DESTINO { get; set; }

        [JsonProperty, DisplayName("CONTENEDORES")]
        public string CONTENEDORES { get; set; }

        [JsonProperty, DisplayName("Forma de pago")]
        public string Forma_de_pago { get; set; }

        [JsonProperty, DisplayName("Fecha vencimiento")]
        public string Fecha_vencimiento { get; set; }

        [JsonProperty, DisplayName("Cuenta bancaria")]
        public string Cuenta_bancaria { get; set; }
    }
}
