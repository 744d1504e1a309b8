/*
 * Holds per-session values as a flat set of public string properties with no logic of their own.
 * Every property starts as null, and any caller may read or overwrite it in any order. Members
 * whose names suggest flags, counts, sizes or JSON are still plain text, so the code that uses
 * them must do all parsing and validation.
 */
namespace DORVOLIO.Model.WMS
{
    public class Session
    {
        /// <summary>
        /// ConPublic and ConnectionString are independent strings, so setting one does not fill the
        /// other.
        /// </summary>
        public string ConPublic { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Nothing in this class fixes this value: like the other members, it is null until set and
        /// may hold any string.
        /// </summary>
        public string ObsoleteisAlwaysFalseT9Express { get; set; }
        public string isAdvJSON { get; set; }
        public string calcAdvJSON { get; set; }
        public string somethins { get; set; }
        public string EnableStockAvailable { get; set; }
        public string MobileEnableOnePage { get; set; }
        /// <summary>
        /// isMobile and the other is-prefixed members are strings, not bools, so checks must
        /// compare text and handle null or unexpected values themselves.
        /// </summary>
        public string isMobile { get; set; }
        /// <summary>
        /// Path-related members are stored exactly as assigned; nothing adds separators or trailing
        /// slashes, so callers must join them correctly.
        /// </summary>
        public string PhotoServer { get; set; }
        public string DocumentPath { get; set; }
        public string HttpDocPath { get; set; }
        public string HttpPicPath { get; set; }
        public string HttpFilePath { get; set; }
        public string HttpQRCodePath { get; set; }
        public string UserDir { get; set; }
        public string UserPhoto { get; set; }
        public string UserDocument { get; set; }
        public string UserTemp { get; set; }
        public string UserQRCode { get; set; }
        public string UserPDF { get; set; }
        /// <summary>
        /// The tb-prefixed members are plain text with no defaults, and nothing here checks that
        /// they are set before use.
        /// </summary>
        public string tbExp { get; set; }
        public string tbExp3 { get; set; }
        public string tbExpDown { get; set; }
        public string tbOrderBatch { get; set; }
        public string tbScratchCard { get; set; }

        public string ExOID { get; set; }
        public string UidPublic { get; set; }
        public string Language { get; set; }
        public string sqlVer { get; set; }
        public string yunLogin { get; set; }
        public string tongtooltoken { get; set; }
        public string lastErrMsg { get; set; }
        public string SupplierID { get; set; }
        public string suptype { get; set; }
        public string tongtoolURLwritebackOrder { get; set; }
        public string tongtoolURLwritebackPackageStatus { get; set; }
        public string Purcharse_Qty_temp { get; set; }
        public string tempfile { get; set; }
        public string SettlementID { get; set; }
        public string ShippingOrderID { get; set; }

        public string localStr { get; set; }

        public string pageStart { get; set; }

        public string Order_e101_index { get; set; }
        public string Order_e102_auto { get; set; }

        /// <summary>
        /// The Pid-prefixed members are unlinked strings; for example, PidCount is not derived from
        /// PidJSON, so callers must keep them consistent.
        /// </summary>
        public string PidI { get; set; }
        public string PidC { get; set; }
        public string PidPrice { get; set; }
        public string PidJSON { get; set; }
        public string Pid_length { get; set; }
        public string Pid_width { get; set; }
        public string Pid_height { get; set; }
        public string Pid_weight { get; set; }
        public string PidCount { get; set; }

        /// <summary>
        /// Temp-suffixed members keep their value until a caller overwrites or clears them, because
        /// nothing here resets them.
        /// </summary>
        public string Order_e101_temp { get; set; }
        public string Purcharse_e001_temp { get; set; }
        public string Order_eUnboxing_temp { get; set; }
        public string MoveStock_select_stock_ID { get; set; }
        public string MoveStock_select_pid { get; set; }
        public string moveSpace { get; set; }
        public string isEnviando { get; set; }

        public string msgEnviar101 { get; set; }
        public string respFromServer101 { get; set; }
        public string isT9TestServer { get; set; }
        public string isImporting { get; set; }

        public string PanDianDian { get; set; }
        public string WangLuoDingDan { get; set; }

        public string FormPurchaseDirectTitle { get; set; }

        public string SupplierUserName { get; set; }
        /// <summary>
        /// isWMSAdmin and Public_User_isadmin are separate properties, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public string isWMSAdmin { get; set; }
        public string EmployeID { get; set; }
        public string EmployeName { get; set; }
        /// <summary>
        /// Authority values have no enforced format, so permission checks depend on how callers
        /// encode and compare the text.
        /// </summary>
        public string Authority_Config { get; set; }
        public string Authority_ReportDay { get; set; }
        public string Authority_ReportMonth { get; set; }
        public string Authority_ReportHide { get; set; }
        public string Authority_OrderList { get; set; }
        public string Authority_DelDB { get; set; }
        public string Authority_Sale_Product_Customer { get; set; }
        public string Authority_Purchase_PricePurchase { get; set; }
        public string Authority_CustomerPay { get; set; }
        public string Authority_Vouchers { get; set; }
        public string Authority_Language { get; set; }
        public string Authority_ProductionRecord { get; set; }
        public string Authority_FeePaymentRecord { get; set; }
        public string Authority_SalesRecord { get; set; }
        /// <summary>
        /// Authority1 to Authority4 are four more string slots, behaving exactly like the named
        /// Authority members.
        /// </summary>
        public string Authority1 { get; set; }
        public string Authority2 { get; set; }
        public string Authority3 { get; set; }
        public string Authority4 { get; set; }
        /// <summary>
        /// Each Public_User member is set on its own and may be null while the others are filled.
        /// </summary>
        public string Public_User_ID { get; set; }
        public string Public_User_VIPID { get; set; }
        public string Public_User_dbname { get; set; }
        public string Public_User_isadmin { get; set; }
        public string Public_User_Name { get; set; }
        public string Public_User_usertype { get; set; }
        public string Public_User_CompanyName { get; set; }
    }

}
