/*
 * Lists the image fields for export with Magicodes ExporterAndImporter. ExportImageField on each
 * string property tells the exporter to write its value as an image. DisplayName gives the caption
 * shown in the UI.
 */
using System.ComponentModel;
using Magicodes.ExporterAndImporter.Core;

namespace DORVOLIO.Models.Dto
{
    public class Photos
    {
        /// <summary>
        /// ExporterHeader's DisplayName sets the title of the exported column, separately from the
        /// DisplayName caption.
        /// </summary>
        [DisplayName("Logo")]
        [ExportImageField()] // 15, 50 ancho y alto
        [ExporterHeader(DisplayName = "Logo")]
        public string Logo { get; set; }

        [DisplayName("电子发票二维码")]
        [ExportImageField()]  //15, 50   ancho y alto
        [ExporterHeader(DisplayName = "电子发票二维码")]
        public string Tb { get; set; }

        [DisplayName("图片 QRCode")]
        [ExportImageField()]  //15, 50   ancho y alto
        [ExporterHeader(DisplayName = "QRCode")]
        public string Qrcode1 { get; set; }

        /// <summary>
        /// Unlike the three fields above, this field and the photo fields below it have no
        /// ExporterHeader.
        /// </summary>
        [DisplayName("图片 QRCode2")]
        [ExportImageField()]
        public string Qrcode2 { get; set; }


        [DisplayName("图片1")]
        [ExportImageField()]
        public string Photo1 { get; set; }

        [DisplayName("图片2")]
        [ExportImageField()]
        public string Photo2 { get; set; }

        [DisplayName("图片3")]
        [ExportImageField()]
        public string Photo3 { get; set; }

        [DisplayName("图片4")]
        [ExportImageField()]
        public string Photo4 { get; set; }

        [DisplayName("图片5")]
        [ExportImageField()]
        public string Photo5 { get; set; }
    }
}
