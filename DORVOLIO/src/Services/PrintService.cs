/*
 * Builds the text of receipts and A4 documents by appending lines to a caller-owned string passed
 * by ref, so one string can be carried through the header, ticket-number and footer methods in
 * turn. Each method first picks a FreeSql source: the session's `fsql`, or a connection from
 * `Connector` when `多点数据选定` is set. It then loads a customer, order or purchase and appends the
 * sections switched on by flags in `_公共.appSetting`. Country-specific e-invoice formatting is
 * handed to `ReportService`; in each if/else chain the first enabled flag wins and the later ones
 * are ignored.
 */
using Microsoft.Extensions.Logging;
using DORVOLIO.Models.Dto;
using FreeSql;
using System;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
namespace DORVOLIO.Services {
    /// <summary>
    /// 小票打印服务类
    /// </summary>
    public class PrintService : ServiceCollectionExtension.ITransientDependency {
        /// <summary>
        /// Injected collaborators; `_公共.appSetting` supplies every flag that decides which sections
        /// are written.
        /// </summary>
        protected GlobalValue _公共;
        protected DORVOLIO.Models.SessionState _state;
        protected ILogger<PrintService> _logger;
        protected Connector _connector;
        protected ReportService _reportService;
        protected AppSettingDataService _appSettingAPIDataService;

        /// <summary>
        /// Chooses the database every method here queries: null keeps the session's `fsql`, any
        /// other value is passed as both arguments to `_connector.ib连接数据`, so it must be set before
        /// a call to affect it.
        /// </summary>
        public string 多点数据选定 { get; set; }

        public PrintService (ILogger<PrintService> logger, DORVOLIO.Models.SessionState state, GlobalValue 公共,
            Connector connector, ReportService reportService, AppSettingDataService appSettingAPIDataService) {
            _logger = logger;
            _公共 = 公共;
            _state = state;
            _connector = connector;
            _reportService = reportService;
            _appSettingAPIDataService = appSettingAPIDataService;
        }

        /// <summary>
        /// 处理票头
        /// </summary>
        public CustomersLite 处理客户信息 (ref string strOutputData, int CustomerID, string client_txt = "Cliente:", string TaxNo_txt = "NIF:", string address = "Direccion:") {
            var freeSql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据 (多点数据选定, 多点数据选定);
            var customer = freeSql.Select<CustomersLite>().Where(a => a.CustomerID == CustomerID).First();
            // An unknown `CustomerID` returns null and leaves `strOutputData` untouched, so
            // callers must check for null.
            if (customer == null) return customer;
            // The order of this chain sets precedence: with both Guatemala and Peru enabled, only
            // Guatemala formatting is applied. If Salvador is the only flag set, no customer lines
            // are written but the customer is still returned.
            if (_公共.appSetting.EnableGuatemalaEInvoice)
                strOutputData = ReportService.Guatemala处理客户信息 (strOutputData, customer);
            else if (_公共.appSetting.EnableEcuadorEInvoice) {
                strOutputData = ReportService.Ecuador处理客户信息 (strOutputData, customer);
            } else if (_公共.appSetting.EnablePeruEInvoice) {
                strOutputData = ReportService.Peru处理客户信息 (strOutputData, customer);
            } else if (_公共.appSetting.EnablePanamaEInvoice) {
                strOutputData = ReportService.Panama处理客户信息 (strOutputData, customer);
            } else if (!_公共.appSetting.EnableSalvadorEInvoice) {
                ObjectUtils.AddNewLine (ref strOutputData, client_txt, true);
                ObjectUtils.AddNewLine (ref strOutputData, customer.CompanyName, true);
                ObjectUtils.AddNewLine (ref strOutputData, TaxNo_txt + " " + customer.TaxNumber, true);
                if (!string.IsNullOrWhiteSpace (customer.Address)) {
                    ObjectUtils.AddNewLine (ref strOutputData, address, true);
                    // Example: Address "Main", AddressNumber "12", PostalCode "28001" gives "Main:
                    // 12, 28001"; null parts concatenate as empty text.
                    ObjectUtils.AddNewLine (ref strOutputData, customer.Address + ": " + customer.AddressNumber + ", " + customer.PostalCode, true);
                    ObjectUtils.AddNewLine (ref strOutputData, customer.City + " " + customer.Region, true);
                }
                if (!string.IsNullOrWhiteSpace (customer.Phone)) {
                    ObjectUtils.AddNewLine (ref strOutputData, "Tel: " + customer.Phone, true);
                }
            }
            return customer;
        }
        /// <summary>
        /// 处理票号
        /// </summary>
        public void 处理票号 (ref string strOutputData, int OrderID, ref string guidsn2, ref string UUID, ref string facturaID, bool isA4 = false) {
            var freeSql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据 (多点数据选定, 多点数据选定);
            if (_公共.appSetting.EnableTicketBAI) {
                _reportService.TicketBAI处理票号 (ref strOutputData, OrderID, ref guidsn2, ref UUID, ref facturaID, isA4);
            } else if (_公共.appSetting.EnableGuatemalaEInvoice) {
                _reportService.Guatemala处理票号 (ref strOutputData, OrderID, ref guidsn2);
            } else if (_公共.appSetting.EnablePeruEInvoice) {
                _reportService.Peru处理票号 (ref strOutputData, OrderID, ref guidsn2, ref facturaID);
            } else if (_公共.appSetting.EnablePanamaEInvoice) {
                _reportService.Panama处理票号 (ref strOutputData, OrderID, ref guidsn2, ref facturaID);
            } else if (_公共.appSetting.EnableVeriFactu) {
                _reportService.VeriFactu处理票号 (ref strOutputData, OrderID, ref guidsn2, ref UUID, ref facturaID, isA4);
            }
        }
        /// <summary>
        /// 处理票脚
        /// </summary>
        public void 处理票脚 (ref string strOutputData, int OrderID) {
            var freeSql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据 (多点数据选定, 多点数据选定);
            // `Customers` is included because the `TicketClientDataII` section reads the
            // second-address fields from it.
            var Order = freeSql.Select<OrdersLite>().Include (a => a.Customers).Where (a => a.OrderID == OrderID).First ();
            if (Order == null) return;

            // Each flag below is independent, so several sections can be printed one after another
            // in this fixed order.
            if (_公共.appSetting.TicketWithJsonRemark) {
                ObjectUtils.AddNewLine (ref strOutputData, "Info:", true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cCompany, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cPhone, true);
                // A non-empty `cAdder` replaces the street, city and region lines; the postcode
                // and country lines are printed in both cases.
                if (!string.IsNullOrEmpty (Order.fJsons.cAdder)) {
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cAdder, true);
                } else {
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cAdress + "," + Order.fJsons.cAdressNo + " " + Order.fJsons.cAdress2, true);
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cCity, true);
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cRegion, true);
                }
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cPostcode, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cCountry, true);
            }
            if (_公共.appSetting.TicketWithRemark) {
                var rem = Order.Remark;
                // Prints the full remark. Since `TicketWithRemarkLite` is checked separately, both
                // note lines can appear on one ticket.
                ObjectUtils.AddNewLine (ref strOutputData, "Nota:" + rem, true);
            }
            if (_公共.appSetting.TicketClientDataII) {
                ObjectUtils.AddNewLine (ref strOutputData, "InfoII:", true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.CompanyNameII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.PhoneII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.AddressII + "," + Order.Customers.AddressNumberII + " " + Order.Customers.AddressFloorRoomII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.PostalCodeII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.CityII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.RegionII, true);
            }
            if (_公共.appSetting.TicketWithRemarkLite) {
                // If the marker text occurs after the start of the remark, everything before it is
                // dropped and the marker is kept. Example: a marker at index 5 drops the first
                // five characters. A null remark, or a marker at index 0, leaves the remark
                // unchanged.
                var rem = Order.Remark?.IndexOf ("备注:") > 0 ? Order.Remark.Substring (Order.Remark.IndexOf ("备注:")) : Order.Remark;
                ObjectUtils.AddNewLine (ref strOutputData, "Nota:" + rem + Order.FreePosRemark, true);
            }
            if (_公共.appSetting.RebuEnable) {
                ObjectUtils.AddNewLine (ref strOutputData, _公共.appSetting.RebuText, true);
            }
            if (_公共.appSetting.EnableEcuadorEInvoice) {
                // Replaces the whole string with the returned one, so the Ecuador footer sees
                // every line appended above it.
                strOutputData = _reportService.Ecuador票脚 (strOutputData, OrderID, Order);
            }

            // The lottery is drawn only for orders dated today or later, using the subtotal
            // converted by `ToInt`.
            if (_appSettingAPIDataService.AppSettingAPI_461.LotteryEnable && Order.OrderDate.Date >= DateTime.Now.Date) {
                var lottery = _reportService.抽奖 (Order.SubTotal.ToInt (), OrderID);
                // No prize lines are written when no prize comes back or when its name equals the
                // fixed no-win text.
                if (lottery.Item1 != null && lottery.Item1.Name != "[未中奖]") {
                    ObjectUtils.AddNewLine (ref strOutputData, "奖品:", true);
                    ObjectUtils.AddNewLine (ref strOutputData, lottery.Item1.Name ?? "", true);
                    ObjectUtils.AddNewLine (ref strOutputData, _appSettingAPIDataService.AppSettingAPI_461.LotteryRemark, true);
                }
            }
        }

        /// <summary>
        /// 处理票脚A4
        /// </summary>
        public void 处理票脚A4 (ref string strOutputData, int OrderID, ref string facturaID) {
            // Uses the same data-source choice and order load as the receipt footer, but is driven
            // by the A4-specific flags.
            var freeSql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据 (多点数据选定, 多点数据选定);
            var Order = freeSql.Select<OrdersLite>().Include (a => a.Customers).Where (a => a.OrderID == OrderID).First ();
            if (Order == null) return;
            if (_公共.appSetting.A4WithJsonRemark) {
                ObjectUtils.AddNewLine (ref strOutputData, "Info:", true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cCompany, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cPhone, true);
                if (!string.IsNullOrEmpty (Order.fJsons.cAdder)) {
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cAdder, true);
                } else {
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cAdress + "," + Order.fJsons.cAdressNo + " " + Order.fJsons.cAdress2, true);
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cCity, true);
                    ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cRegion, true);
                }
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cPostcode, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.fJsons.cCountry, true);
            }
            if (_公共.appSetting.A4WithClientDataII) {
                ObjectUtils.AddNewLine (ref strOutputData, "InfoII:", true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.CompanyNameII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.PhoneII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.AddressII + "," + Order.Customers.AddressNumberII + " " + Order.Customers.AddressFloorRoomII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.PostalCodeII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.CityII, true);
                ObjectUtils.AddNewLine (ref strOutputData, Order.Customers.RegionII, true);
            }

            // The flag alone is not enough: an empty `FreePosRemark` prints nothing, not a bare
            // label.
            if (_公共.appSetting.A4WithRemarkII) {
                if (!string.IsNullOrEmpty (Order.FreePosRemark))
                    ObjectUtils.AddNewLine (ref strOutputData, "NotaII: " + Order.FreePosRemark, true);
            }
            if (_公共.appSetting.A4WithEInvoiceRemark) {
                if (!string.IsNullOrEmpty (Order.EInvoiceRemark))
                    ObjectUtils.AddNewLine (ref strOutputData, Order.EInvoiceRemark ?? "", true);
            }
            if (_公共.appSetting.RebuEnable) {
                ObjectUtils.AddNewLine (ref strOutputData, _公共.appSetting.RebuText, true);
            }
            // Strips the marker text together with its trailing newline first, then any bare
            // occurrences. In the reverse order, the newline would be left behind as a blank line.
            strOutputData = strOutputData.Replace ("新开单" + Environment.NewLine, "").Replace ("新开单", "");
        }
        /// <summary>
        /// Purchase variant of the A4 footer: loads a `Purchase` with its suppliers, adds up to two
        /// optional notes and then removes the same marker text.
        /// </summary>
        public void 处理票脚A4进货 (ref string strOutputData, int OrderID) {
            var freeSql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据 (多点数据选定, 多点数据选定);
            var Order = freeSql.Select<Purchase>().Include (a => a.Suppliers).Where (a => a.OrderID == OrderID).First ();
            if (Order == null) return;

            // Each note needs both its flag and non-empty text.
            if (_公共.appSetting.A4PurchaseWithRemark && !string.IsNullOrEmpty (Order.Remark))
                ObjectUtils.AddNewLine (ref strOutputData, "Nota: " + Order.Remark, true);

            if (_公共.appSetting.A4PurchaseWithRemarkII && !string.IsNullOrEmpty (Order.FreePosRemark))
                ObjectUtils.AddNewLine (ref strOutputData, "NotaII: " + Order.FreePosRemark, true);
            strOutputData = strOutputData.Replace ("新开单" + Environment.NewLine, "").Replace ("新开单", "");
        }

        /// <summary>
        /// 打印参数
        /// </summary>
        public class TicketConfig {
            /// <summary>
            /// Defaults for a printer layout: the number of characters per line and the header row
            /// of the tax summary.
            /// </summary>
            public int PrnOneLineWords { get; set; } = 42;
            public string TaxTitle { get; set; } = "IVA%    BASE     C.IVA  TOTAL";
        }
    }
}
