/*
 * Holds the company details and footer texts, and each starts with a placeholder or empty default
 * until a caller changes it. BootstrapBlazor reads its attributes to build an editor, and
 * DisplayName supplies each field's caption.
 */
using System.ComponentModel;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.Dto
{
    public class TitleInfo
    {
        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("公司名称")]
        public string CompanyName { get; set; } = "DEMO COMERCIAL";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("公司名称2")]
        public string CompanyName2 { get; set; } = "DEMO PROGRAMA";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("CIF文本")]
        public string CIFText { get; set; } = "CIF:";

        /// <summary>
        /// TaxNumber, Address, FooterText2, FooterText3 and Fax start empty rather than with the
        /// demo placeholders used by the other fields.
        /// </summary>
        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("税号")]
        public string TaxNumber { get; set; } = "";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("地址")]
        public string Address { get; set; } = "";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("城市")]
        public string City { get; set; }="CIUDAD EJEMPLO";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("地区")]
        public string Region { get; set; } = "Region Ejemplo";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("邮政编码")]
        public string PostalCode { get; set; } = "00000";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("电话")]
        public string Phone { get; set; } = "91x xxx xxx";

        /// <summary>
        /// This is a verbatim string, so the value starts and ends with a line break and keeps the
        /// line breaks between its lines exactly as written.
        /// </summary>
        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("底部文本")]
        public string FooterText { get; set; } = @"
NO HACEMOS DEVOLUCION EN EFECTIVO!
PERIODO DE CAMBIA EN 15 DIAS!SALVO TARA.
MUCHAS GRACIAS POR SU VISITA
";

        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("底部文本2")]
        public string FooterText2 { get; set; } = "";
        [AutoGenerateColumn(GroupName = "客户信息", GroupOrder = 0)]
        [DisplayName("底部文本3")]
        public string FooterText3 { get; set; } = "";

        /// <summary>
        /// Fax has no AutoGenerateColumn attribute, so it falls outside the 客户信息 group and uses the
        /// default column settings.
        /// </summary>
        [DisplayName("传真")]
        public string Fax { get; set; } = "";
    }
}
