using System;
namespace DORVOLIO.Model;
public class TicketOptions
{
    public decimal OrderPuntoSaveToPreRate { get; set; } = 1M;
    public decimal OrderPuntoRate { get; set; } = 10M;
    public int AlbaranP { get; set; } = 1;
    public int PrintTicketLang1 { get; set; } = 0;
    public int PrnOneLineWords { get; set; } = 48;
    public string foot_txt2 { get; set; }
    public string foot_txt3 { get; set; }
    public string Sys_Default_Currency { get; set; } = "Euros";
    public bool PrnTicketWithClientInfoAlways { get; set; }
    public bool Use3Units { get; set; }
    public bool PrnTicketCountTotal { get; set; }
    public bool prnTicketFootDto { get; set; }
    public bool Order_Out_Pedido { get; set; }
    public bool TicketPrintHead1 { get; set; }
    public bool ValeUseOtherTicket { get; set; }
    public bool Use3SerialFacturaID { get; set; }
    public bool NoShowOID { get; set; }
    public bool ImpAllNO { get; set; }
    public bool OrderSaveTime { get; set; } = true;
    public bool OrderPuntoSaveToPre { get; set; }
    public bool OrderPuntoSaveToPreNoIncOthers { get; set; }
    public bool OrdersPunto { get; set; }
    public bool RemotePunto { get; set; }
    public bool ImpValeCid1 { get; set; }
    public bool ValeNoPrnSignaturestamp { get; set; }
    public bool OrderUseSerialValeNO { get; set; }
    public bool PRINT_PREVIEW { get; set; }
    public bool TickADEnable { get; set; }
    public string CashDrawer { get; set; }
    public string DirectPrint_Port { get; set; } = "LPT1";
    public string TaxNo { get; set; }
    public string Adress { get; set; }
    public string Fax { get; set; }
    public int DateFormat { get; set; } = 0;

    public string CompanyName { get; set; } = "EMPRESA EJEMPLO";
    public string CompanyName2 { get; set; } = "DEMO PROGRAMA";
    public string CIF_text { get; set; } = "CIF:";
    public string City { get; set; } = "CIUDAD EJEMPLO";
    public string Region { get; set; } = "Madrid";
    public string PostalCode { get; set; } = "00000";
    public string Phone { get; set; } = "91x xxx xxx";
    public bool prnTicketHeadNvLogo { get; set; }
    public bool prnTicketFootNvLogo { get; set; }
    public bool PrnHead1 { get; set; } = true;
    public bool PrnHead2 { get; set; } = true;
    public bool PrnHead2WhenFac { get; set; } = true;
    public bool PrnNifAlways { get; set; } = true;
    public string foot_txt { get; set; } = "NO HACEMOS DEVOLUCION EN EFECTIVO!\nPERIODO DE CAMBIA EN 15 DIAS!SALVO TARA.\nMUCHAS GRACIAS POR SU VISITA";

    public string foot_txt_Vale { get; set; } = "NO HACEMOS DEVOLUCION EN EFECTIVO!\nPERIODO DE CAMBIA EN 15 DIAS!SALVO TARA.\nMUCHAS GRACIAS POR SU VISITA";


    public int prn_LPTFont { get; set; } = 17;
    public int NumericUpDownEndTicket { get; set; }
    public int ipPrinterPort { get; set; } = 9100;
    public string ipPrinterIpAdress { get; set; }
    public string PrinterName { get; set; }
    public string PrinterForNetwork { get; set; } = @"\\127.0.0.1\x";
    public int TicketQRSize { get; set; }
    public bool TicketWithGuid { get; set; } = false;
    public string details { get; set; }
    public DateTime dateStart { get; set; }
    public DateTime dateEnd { get; set; }
    public bool prnTaxNumber { get; set; }
    public int prnHead { get; set; }
    public string guidsn { get; set; }
    public bool printFootTime { get; set; }
    public string guidsn2 { get; set; }
    public string UUID { get; set; }
    public bool prnQRcode { get; set; }
    public bool beep { get; set; }
    /// <summary>
    /// 电脑名
    /// </summary>
    public string PCNAME { get; set; }
    /// <summary>
    /// 条码No
    /// </summary>
    public string barcodeNo { get; set; }
    public string barcodeFoot { get; set; }
    public ClassTicketStrBase TicketStr { get; set; }

    /// <summary>
    /// Connection to read the order from; null uses the session connection.
    /// </summary>
    public IFreeSql fsql { get; set; }
    /// <summary>
    /// Connection of the remote points (VIP) server, used with RemotePunto.
    /// </summary>
    public Func<IFreeSql> fsql_PUNTOServer { get; set; }
    public int OrderID { get; set; }
    public DORVOLIO.Model.Pay.Pay_Information pay_info { get; set; }
    public TicketPubs pubs { get; set; } = new TicketPubs();
    /// <summary>
    /// configLocal values (keyname -> kevalue); a missing key reads as null.
    /// </summary>
    public System.Collections.Hashtable _cfgs { get; set; } = new System.Collections.Hashtable();
    public string TicketPriceSymbol { get; set; } = "";
    public string 多套发票前缀 { get; set; }
    /// <summary>
    /// Tax summary lines printed under the ticket details.
    /// </summary>
    public string 小票税率 { get; set; }
    public bool PrnTicketFac { get; set; }
    public bool 出票类型为调货单进价售价为空 { get; set; }
    public bool 使用代金券余额不退现金打印新的代金券 { get; set; }
    /// <summary>
    /// Total of the products without a star, used by the voucher (vale) calculation.
    /// </summary>
    public decimal 不带星号产品合计 { get; set; }
    public bool OrderValeNoIncStarProducts { get; set; }
    public bool OrderPuntoDecimal { get; set; }
    /// <summary>
    /// UI hooks of the host: message box (text, title), toast, and the printers of one ticket.
    /// </summary>
    public Action<string, string> MsgBoxAction { get; set; }
    public Action<string> ToastAction { get; set; }
    public Action<TicketOptions> PrintTicketAction { get; set; }
    public Func<TicketOptions, string> PrintTicket2Action { get; set; }
}
/// <summary>
/// Values of the sale screen that the ticket printing reads and resets.
/// </summary>
public class TicketPubs
{
    public DORVOLIO.Models.Dto.ConfigLite 当前用户 { get; set; }
    public string VIPID { get; set; }
    public bool VIP_puntoserver_online { get; set; }
    public string Ticket_dublicadotxt { get; set; } = "";
    public bool OrderValeUseTicketFoot { get; set; }
    public string barcodeNo { get; set; }
    public string barcodeFoot { get; set; }
}
public class ClassTicketStrBase
{
    public string pay4cash_txt = "Entregado";
    public string pay4card_txt = "Visa";
    public string pay4others_txt = "Pagar por Vale";
    public string vale_txt = "Transferir a Vale";
    public string pay4banco_txt = "Prepago";
    public string change_txt = "Cambio";
    public string date_txt = "Fecha";
    public string menber_number_txt = "Fac.Simpli.No.";
    public string InvoiceID_txt = "Fac.Simpli.";
    public string VoucherID_txt = "Num.Vale";
    public string Total_ticket_txt = "Total";
    public string Base_txt = "Base";
    public string Tax_txt = "IVA Impuesto";
    public string Att_txt = "REQ";
    public string CustomerID_txt = "Tel";
    public string TicketIvaInclu_txt = " ";
    public string bultosTotal_txt = " Bultos Total:  ";
    public string Pendiente_txt = "Pendiente";
    public string client_txt = "Cliente:";
    public string TaxNo_txt = "CIF. ";
    public string QtyTotal_str = "Cant.Total:      ";
    public string Describcion = "Can. Pre.  Descripcion";
    public string itemSum = "Suma";
    public string itemS = "ARTICLE(S) ";
    public string DTO_txt = "DTO       ";
    public string REM_txt = "REM.   ";
    public string TransVoucherID_txt = "Trans a nuevo vale";
    public string duplicate_txt = "---------duplicado-------";
    public string Account_txt = "  Cuenta:";
    public string LocalAccount_txt = "  Local Puntos:";
    public string VIPServeroffline_txt = "  VIP Server offline";
    public string AccountPoint_txt = "  Puntos:";
    public string NO_Voucher_txt = "No.serial de Vale:d";
    public string NO_VoucherV_txt = "No.serial de Vale:V";
    public string Voucher_txt = "Vale: ";
    public string Voucher1_txt = "-------------Sello o Firma-----------";
    public string TrasToOtherShop_txt = "  *** TICKET de trans a ";
    public string NO_client_txt = "No de Cliente:";
    public string DescribcionGift_txt = "Can.       Descripcion";
    public string Copy_txt = "Copia ";
    public string TicketGift_txt = "-- Ticket de regalo --";
    public string VoucherDto_txt = "        DTO:  ";
    public string TicketVoucherDto_txt = "-- Ticket de VALE/DTO --";
    public string TicketVoucher_txt = "-- Ticket de VALE --";
    public string prn_txt = "  IMP.:";
    public string Tel_txt = "Tel";
    public string Fax_txt = "Fax";
    public string paid_txt = "Pagado:  ";
    public string cash_txt = "Efectivo";
    public string Unused_vouchers = "Vales no utilizados";
    public string Unpaid = "no pagago";
    public string Repayment = "reembolso";
    public string NoFrom = "  Numero de Factura desde ";
    public string NoTo = " hasta ";

    #region 
    public string FROM_UserCode = "";
    public string FROM_BarCode = "";
    public string FROM_ProductName = "";
    public string FROM_PricePurchase = "";
    public string FROM_UnitPrice = "";
    public string FROM_QuantityPerUnit2nd = "";
    public string FROM_QuantityPerUnit = "";
    public string FROM_Quantity = "";
    public string FROM_UnitPrice2 = "";
    public string FROM_Dto = "";
    public string FROM_Remark = "";
    public string FROM_UnitPrice3 = "";
    public string FROM_UnitPrice4 = "";
    public string FROM_tax = "";
    public string FROM_CategoriaID = "";
    public string FROM_SuppelierID = "";
    public string FROM_ProductName2 = "";
    public string FROM_Categoria2 = "";
    public string FROM_help = "";
    public string FROM_Supplier = "";
    public string FROM_Categoria = "";
    public string FROM_config = "";
    public string FROM_Paste = "";
    public string FROM_EditDate = "";
    public string FROM_ExipDate = "";
    public string FROM_DtoStartDate = "";
    public string FROM_DtoExipDate = "";
    public string FROM_Box = "";
    public string FROM_Package = "";
    public string FROM_HistoryPrice = "";
    public string FROM_StorageLocation = "";
    public string FROM_Stock = "";
    public string FROM_Date = "日期";
    public string FROM_tableAndTel = "桌号/电话";
    public string FROM_Invoice = "发票";
    public string FROM_Ticket = "订单";
    public string FROM_MaxAmount = "最高金额";
    public string FROM_Subtotal = "小计";
    public string FROM_Status = "状态";
    public string FROM_PayMode = "付款方式";
    public string FROM_PeopleNumbers = "人数";
    public string FROM_Employee = "店员";
    public string FROM_Amount = "金额";
    public string FROM_Cash = "现金";
    public string FROM_Visa = "刷卡";
    public string FROM_Other = "其他";
    public string FROM_Total = "合计";
    public string FROM_FormOrder0 = "你确定要取消这张单据吗?";
    public string FROM_FormOrder1 = "请输入台号";
    public string FROM_FormOrder2 = "请输入折扣:";
    public string FROM_FormOrder3 = "折扣不能大于";
    public string FROM_FormOrder4 = "请输入人数:";
    public string FROM_FormOrder5 = "打印第二语言小票吗";
    public string FROM_FormOrder6 = "请输入台号";
    public string FROM_FormOrderAmountMoreBig = "单价/进货价金额过大！请检查是否把条码数字扫描/输入到商品资料或者数量。";
    public string FROM_FormProductsDisStart = "设置折扣开始日期吗? (加几天)";
    public string FROM_FormProductsDisExip = "设置折扣结束日期吗? (加几天)";
    public string FROM_Sales_Amount = "销售额";
    public string FROM_Unused_vouchers = "未用完代金券";
    public string FROM_Unpaid = "未付款";
    public string FROM_Repayment = "还款";
    public string FROM_Print = "打印[F12]";
    public string FROM_MonthlyReport = "月报表";
    public string FROM_Inquire = "查询";
    public string FROM_MonthlyTotal = "月Total";
    public string FROM_SplitTotal = "[其他]分开统计";
    public string FROM_InvoiceDetail = "发票IVA详单";
    public string FROM_NumberRange = "票号范围";
    public string FROM_OrderQty = "单据数量";
    public string FROM_PrnTaxTotal = "打印IVA统计";
    public string FROM_DG = "折扣组";
    public string FROM_EDG = "销售员折扣组";
    #endregion
    public string Address_txt = "Direccion";
    public int ver = -1;
    public int finalDbVer = 9;
}
