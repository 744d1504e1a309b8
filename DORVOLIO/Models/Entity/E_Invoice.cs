/*
 * Persists one electronic invoice request for an order, as a FreeSql entity that is also
 * serialized to JSON and exported with captions. Each country or tax system has a request and
 * response pair, each stored whole as JSON text in its own column. Usually only one pair is filled
 * for a given row. Four of these payloads also get a read-only indented JSON string for display,
 * and those strings are never stored.
 */
using DORVOLIO.Models.Dto;
using DORVOLIO.TicketBAI;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in serialization writes only members marked JsonProperty, so the Orders navigation and
    /// the _blankStr field never appear in the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class E_Invoice : DataTableBase
    {
        /// <summary>
        /// The database assigns this identity key on insert, so a new object keeps 0 until it is
        /// saved.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// Foreign key that the Orders navigation joins on, so changing it points the row at a
        /// different order.
        /// </summary>
        [DisplayName("流水号"), JsonProperty]
        public int OrderID { get; set; }

        /// <summary>
        /// Joined through OrderID; without JsonProperty it is not serialized.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual OrdersLite Orders { get; set; }

        [DisplayName("前缀"), JsonProperty]
        public string serie { get; set; }

        [DisplayName("小票"), JsonProperty]
        public bool IsTicket { get; set; }

        [DisplayName("客户"), JsonProperty]
        public string CustomerName { get; set; }

        [DisplayName("发票号"), JsonProperty]
        public string numero { get; set; }
        [DisplayName("UUID"), JsonProperty]
        public string UUID { get; set; }

        [DisplayName("Url"), JsonProperty]
        public string Url { get; set; }

        /// <summary>
        /// Set to local time when the object is built; a row loaded from the database replaces it.
        /// </summary>
        [DisplayName("日期"), JsonProperty]
        public DateTime? RequestDate { get; set; } =DateTime.Now;

        [JsonProperty]
        public string Error { get; set; }

        /// <summary>
        /// JsonMap makes FreeSql store the whole object as JSON text in this column.
        /// </summary>
        [JsonMap,JsonProperty, Column(StringLength = -2), DisplayName("发送数据")]
        public FacturasAlta RequestTbai { get; set; }

        /// <summary>
        /// A display and export copy of RequestTbai, never stored. It is null when RequestTbai is
        /// null. Assigned values are discarded, so JSON or import input cannot change the object.
        /// The three other *Str properties follow the same rule.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true), DisplayName("发送数据")]
        public string RequestTbaiStr
        {
            // Recomputed on every read from the current RequestTbai, so later edits to that object
            // show up here with no extra step.
            get => RequestTbai?.ObjectToJsonIndented();
            set => _blankStr = value;
        }


        /// <summary>
        /// Uses the same JSON column and the StringLength -2 long-text setting as RequestTbai,
        /// because response payloads can outgrow a normal string column.
        /// </summary>
        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据")]
        public FacturasRespone ResponseTbai { get; set; }

        /// <summary>
        /// Shares the caption 接收数据 with ResponseTbai, while Column(IsIgnore) keeps FreeSql from
        /// creating a column for it.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true), DisplayName("接收数据")]
        public string ResponseTbaiStr
        {
            get => ResponseTbai?.ObjectToJsonIndented();
            set => _blankStr = value;
        }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("发送数据Guatemala")]
        public GuatemalaEInvoice RequestGuatemala { get; set; }

        [JsonProperty, Column(IsIgnore = true), DisplayName("发送数据Gua")]
        public string RequestGuatemalaStr
        {
            get => RequestGuatemala?.ObjectToJsonIndented();
            set => _blankStr = value;
        }


        /// <summary>
        /// The response type is nested inside GuatemalaEInvoice, so it is named through that class.
        /// </summary>
        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据Guatemala")]
        public GuatemalaEInvoice.GuatemalaEInvoiceRespone ResponseGuatemala { get; set; }

        [JsonProperty, Column(IsIgnore = true), DisplayName("接收数据Gua")]
        public string ResponseGuatemalaStr
        {
            get => ResponseGuatemala?.ObjectToJsonIndented();
            set => _blankStr = value;
        }

        /// <summary>
        /// The Salvador, Peru, Ecuador, Panama and VeriFactu pairs have no *Str companion, so they
        /// appear only in their raw JSON form.
        /// </summary>
        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("发送数据Salvador")]
        public DORVOLIO.Salvador.AltaFacturaRequest RequestSalvador { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据Salvador")]
        public DORVOLIO.Salvador.AltaFacturaResponse ResponseSalvador { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("发送数据Peru")]
        public DORVOLIO.TicketBAI.PeruModels.PeruInvoice RequestPeru { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据Peru")]
        public DORVOLIO.TicketBAI.PeruModels.PeruEInvoiceRespone ResponsePeru { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("发送数据Ecuador")]
        public DORVOLIO.TicketBAI.EcuadorEInvoice.EcuadorInvoice RequestEcuador { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据Ecuador")]
        public DORVOLIO.TicketBAI.EcuadorEInvoice.EcuadorEInvoiceRespone ResponseEcuador { get; set; }

        /// <summary>
        /// The Panama request type comes from the TfhkaPaWebService namespace, but its response
        /// comes from PanamaModels.
        /// </summary>
        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("发送数据Panama")]
        public TfhkaPaWebService.DocumentoElectronico RequestPanama { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据Panama")]
        public DORVOLIO.TicketBAI.PanamaModels.PanamaEInvoiceRespone ResponsePanama { get; set; }

        /// <summary>
        /// Salvador also has classes named AltaFacturaRequest and AltaFacturaResponse, so the full
        /// namespace is needed to tell the two apart.
        /// </summary>
        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("发送数据VeriFactu")]
        public DORVOLIO.Verifac.AltaFacturaRequest RequestVeriFactu { get; set; }

        [JsonMap, JsonProperty, Column(StringLength = -2), DisplayName("接收数据VeriFactu")]
        public DORVOLIO.Verifac.AltaFacturaResponse ResponseVeriFactu { get; set; }

        /// <summary>
        /// Only the four *Str setters write this field, and it has no JsonProperty, so it never
        /// reaches the JSON output.
        /// </summary>
        private string _blankStr;
    }
}
