/*
 * Loads, merges and forwards mini-program orders held in the local database. 自定义查询 builds a
 * filtered, sorted and paged query from the status, search text, date range and sort settings,
 * then tidies the loaded rows for display. 发送单据 and 转发单据 copy one order and its detail lines into
 * the OrdersLite and OrderDetailsLite tables of a local or remote database, and 转发单据Sage copies
 * them into the sage_Orders and sage_OrderDetails tables. After each copy succeeds, the mini
 * order's Status is written back. 单据转WMS first checks whether the same openId has several "发送成功"
 * orders. If it does, it fills _itemMergeList for 合并单据 instead of sending. objOneItem2 is the
 * order currently shown, and callers that pass no order fall back to it.
 */
using DORVOLIO;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Sage;
using FreeSql.Internal.Model;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services {
    public class MiniProgramOrderDataService : BaseService<MiniOrders>, ServiceCollectionExtension.ITransientDependency {

        /// <summary>
        /// Both commands pass a null order, so they act on objOneItem2. The first also passes a
        /// null database, so it writes to the local Fsql. connector and _connector receive the same
        /// instance.
        /// </summary>
        public MiniProgramOrderDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, Connector connector, SessionState state, POSLogService log) {
            this.Title = "小程序单据";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            ShowChart = false;
            this.connector = connector;
            _connector = connector;
            _state = state;
            _log = log;
            // The WMS path calls 连接并发送单据 with the same method but different status strings.
            连接并发送单据Command = new DelegateCommand(async () => await 连接并发送单据(null, null, "已接收", "新网络订单", "服务中"));
            连接并发送单据SageCommand = new DelegateCommand(() => 转发单据Sage(null, "已接收", "新网络订单", "服务中"));
            miniOrderDetailsList = new List<MiniOrderDetails>();
            _miniOrderDetailsList = new BindingList<MiniOrderDetails>();
        }

        #region 常用功能

        /// <summary>
        /// The EmployeeID stored here is used later as the first choice of employee when an order
        /// header is built in 发送单据 or 转发单据.
        /// </summary>
        public override async void 添加并刷新(int? EmployeeID = null) {
            this.EmployeeID = EmployeeID;
            AddNewItem();
            await SaveItem();
            this.搜索();
        }

        public override void 自定义Reset() {
            // This is the default status filter that 自定义查询 applies after a reset.
            SelectedStatus = "发送成功";
        }

        public override void 自定义AddNewItem() {
            // A new item gets id 0, the current time, the "锁定中" status and an empty remark.
            objOneItem.MiniOrderId = 0;
            objOneItem.OrderDate = DateTime.Now;
            objOneItem.Status = "锁定中";
            objOneItem.Remark = "";
        }

        #region binding

        /// <summary>
        /// Each real change re-runs 搜索, so changing the sort choice immediately reloads the list.
        /// </summary>
        public string 排序字段 {
            get => _排序字段;
            set {
                if (Equals(_排序字段, value))
                    return;

                SetProperty(ref _排序字段, value, nameof(排序字段));
                搜索();
                OnPropertyChanged(nameof(排序字段));
            }
        }


        /// <summary>
        /// Like 排序字段, this toggles the sort direction and re-queries at once.
        /// </summary>
        public bool 逆序 {
            get => _逆序;
            set {
                if (_逆序.Equals(value))
                    return;

                SetProperty(ref _逆序, value, nameof(逆序));
                搜索();
                OnPropertyChanged(nameof(逆序));
            }
        }

        #endregion binding

        #endregion 常用功能

        /// <summary>
        /// The method is async void, so callers cannot await it and its exceptions are not returned
        /// to them.
        /// </summary>
        public override async void 自定义查询(System.ComponentModel.BindingList<MiniOrders> itemList) {

            var 排序 = "";

            // Each display label in Options maps to a column. Any other value is used as a column
            // name only if it is a single word of letters, digits or underscores, and otherwise
            // falls back to OrderDate. For example, "单号" with 逆序 true gives "MiniOrderId desc",
            // while "a b" gives "OrderDate".
            if (排序字段.Equals("日期")) 排序 = "OrderDate";
            else if (排序字段.Equals("客户")) 排序 = "CustomerName";
            else if (排序字段.Equals("税号")) 排序 = "TaxNumber";
            else if (排序字段.Equals("电话")) 排序 = "LinkmanPhone";
            else if (排序字段.Equals("地址")) 排序 = "Adder";
            else if (排序字段.Equals("邮编")) 排序 = "Zip";
            else if (排序字段.Equals("合计")) 排序 = "Amount";
            else if (排序字段.Equals("单号")) 排序 = "MiniOrderId";
            else 排序 = System.Text.RegularExpressions.Regex.IsMatch(排序字段, @"^\w+$") ? 排序字段 : "OrderDate";

            if (逆序) 排序 += " desc";

            // A blank status or "全部" disables the status filter. Search text is matched as a
            // substring of the text columns and of Amount, but MiniOrderId must equal it exactly.
            // Count fills 记录数量 with the total before Page limits the rows to 页码 and 分页数量.
            var selectDto = Fsql.Select<MiniOrders>().Include(a => a.MiniUsersNameOnlyLinkWithOpenId.MiniUsersAtt)
                .WhereIf(!string.IsNullOrWhiteSpace(SelectedStatus) && !SelectedStatus.Equals("全部"), a => a.Status == SelectedStatus)
                .WhereIf(!string.IsNullOrWhiteSpace(SearchText), a => a.openId.Contains(SearchText) || a.Amount.ToString().ToString().Contains(SearchText)
                || a.Remark.Contains(SearchText) || a.CustomerName.Contains(SearchText) || a.LinkmanPhone.Contains(SearchText)
                || a.Adder.Contains(SearchText) || a.Zip.Contains(SearchText)
                || a.City.Contains(SearchText) || a.County.Contains(SearchText) || a.Street.Contains(SearchText) || a.TaxNumber.Contains(SearchText)
                || a.Sheet.Contains(SearchText) || a.MiniOrderId.ToString().Equals(SearchText)
                )
                .WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期)).OrderBy(排序)
                .Count(out 记录数量).Page(页码, 分页数量);

            List<MiniOrders> items;

            // The value of 查询代次 is captured before the query runs. If it has changed by the time
            // results arrive, a newer search has started, and these rows are dropped so they do
            // not join its list.
            var 代次 = 查询代次;
            if (isAsync搜索)
                items = await selectDto.ToListAsync();

            else
                items = selectDto.ToList();
            if (代次 != 查询代次) return;

            // These edits are made only to the loaded objects. An empty Adder is built as
            // "Street,City,Province". CompanyName "A" with CustomerName "B" becomes "A (B)", and
            // equal names give "A " with a trailing space.
            items.ForEach(a => {
                a.Remark = a.Remark ?? "";
                a.Adder = string.IsNullOrEmpty(a.Adder) ? a.Street + "," + a.City + "," + a.Province : a.Adder;
                a.CompanyName = a.CompanyName + " " + (a.CompanyName == a.CustomerName ? "" : "(" + a.CustomerName + ")");
                a.Remark = a.Remark.Replace("暂无订单备注", "");
            });

            // Each row is added to both the list passed in and ItemListOb.
            foreach (var item in items) {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        /// <summary>
        /// _itemMergeList must not be empty, because its first entry becomes the surviving order.
        /// When the list is filled by 单据转WMS or by this method, that entry is the earliest by
        /// OrderDate.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> 合并单据(bool 自动转wms) {

            var openId = _itemMergeList.First().openId;
            var finalMiniOrderId = _itemMergeList.First().MiniOrderId;

            // Inside one transaction, each other order is handled the same way: its detail lines
            // are moved to the survivor, its Amount is added to the survivor's, and its status is
            // set to "合并到" plus the survivor id. For example, merging 102 (Amount 30) into 101
            // moves 102's lines to 101, adds 30 to 101's Amount and marks 102 as "合并到101".
            Fsql.Transaction(() => {
                foreach (var item in _itemMergeList.Where(a => a.MiniOrderId != finalMiniOrderId)) {
                    Fsql.Update<MiniOrderDetails>()
                    .Set(a => a.MiniOrderId == finalMiniOrderId)
                    .Where(a => a.MiniOrderId == item.MiniOrderId)
                    .ExecuteAffrows();

                    Fsql.Update<MiniOrders>().Set(a => a.Amount == a.Amount + item.Amount).Where(a => a.MiniOrderId == finalMiniOrderId).ExecuteAffrows();

                    Fsql.Update<MiniOrders>().Set(a => a.Status == "合并到" + finalMiniOrderId).Where(a => a.MiniOrderId == item.MiniOrderId).ExecuteAffrows();
                }
            });
            _itemMergeList = new BindingList<MiniOrders>();

            // The list is reloaded with the openId's remaining "发送成功" orders. Merged orders have
            // left that status, so only the survivor is expected to remain.
            var items = Fsql.Select<MiniOrders>().Where(a => a.Status.Equals("发送成功") && a.openId.Equals(openId)).OrderBy(a => a.OrderDate).ToList();
            foreach (var item in items) {
                _itemMergeList.Add(item);
            }

            // The order is sent on only when exactly one order remains. The method returns true
            // whether or not that happens.
            if (自动转wms && _itemMergeList.Count == 1)
                await this.单据转WMS(_itemMergeList.FirstOrDefault());

            return true;
        }

        public bool ShowMergeOrders {
            get => showMergeOrders;
            set {
                if (showMergeOrders.Equals(value)) return;
                SetProperty(ref showMergeOrders, value, nameof(ShowMergeOrders));
                OnPropertyChanged(nameof(ShowMergeOrders));
            }
        }



        public BindingList<MiniOrders> _itemMergeList {
            get {
                return __itemMergeList;
            }
            set {
                if (Object.Equals(__itemMergeList, value)) return;
                SetProperty(ref __itemMergeList, value, nameof(_itemMergeList));
                OnPropertyChanged(nameof(_itemMergeList));
            }
        }

        public MiniOrders objOneItem2 {
            get => _objOneItem2;
            set {
                if (object.Equals(_objOneItem2, value)) return;
                // A real change to a non-null order broadcasts its MiniOrderId under the "预览订单"
                // token. Setting it to null sends nothing.
                if (SetProperty(ref _objOneItem2, value, nameof(objOneItem2)) && objOneItem2 != null)
                    Messenger.Default.Send(objOneItem2.MiniOrderId, "预览订单");
                OnPropertyChanged(nameof(objOneItem2));
            }
        }

        public List<MiniOrders> orderItems {
            get => _orderItems;
            set {
                if (object.Equals(_orderItems, value)) return;
                _orderItems = value;
                OnPropertyChanged(nameof(orderItems));
            }
        }

        #region 单张订单命令
        public DelegateCommand 连接并发送单据Command {
            get => _连接并发送单据Command; set {
                if (object.Equals(_连接并发送单据Command, value)) return;
                _连接并发送单据Command = value;
                OnPropertyChanged(nameof(连接并发送单据Command));
            }
        }
        public DelegateCommand 连接并发送单据SageCommand {
            get => _连接并发送单据SageCommand; set {
                if (object.Equals(_连接并发送单据SageCommand, value)) return;
                _连接并发送单据SageCommand = value;
                OnPropertyChanged(nameof(连接并发送单据SageCommand));
            }
        }
        #endregion 单张订单命令

        public List<MiniOrderDetails> miniOrderDetailsList {
            get => _miniOrderDetails;
            set {
                if (object.Equals(_miniOrderDetails, value)) return;
                _miniOrderDetails = value;
                OnPropertyChanged(nameof(miniOrderDetailsList));
            }
        }

        public BindingList<MiniOrderDetails> _miniOrderDetailsList {
            get => _miniOrderDetailsBinding;
            set {
                if (object.Equals(_miniOrderDetailsBinding, value)) return;
                _miniOrderDetailsBinding = value;
                OnPropertyChanged(nameof(_miniOrderDetailsList));
            }
        }

        public int OrderID {
            get => _orderID;
            set {
                if (_orderID == value) return;
                _orderID = value;
                OnPropertyChanged(nameof(OrderID));
            }
        }

        /// <summary>
        /// objOneItem订单 is read at once, so it must be non-null here, even though 发送单据 would fall
        /// back to objOneItem2.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> 单据转WMS(MiniOrders objOneItem订单 = null, string OrdersStatus = "WMS") {

            #region 合并单据功能
            // More than one "发送成功" order for the same openId blocks the send. The orders are
            // listed for merging, the merge view is shown, and the method returns false.
            var res = Fsql.Select<MiniOrders>().Where(a => a.Status.Equals("发送成功") && a.openId.Equals(objOneItem订单.openId)).Count();
            if (res > 1) {
                _itemMergeList = new BindingList<MiniOrders>();
                var items = Fsql.Select<MiniOrders>().Where(a => (a.Status.Equals("发送成功"))
                && a.openId.Equals(objOneItem订单.openId)).OrderBy(a => a.OrderDate).ToList();
                foreach (var item in items) {
                    _itemMergeList.Add(item);
                }
                MessageAlert = $"客户有{res}张[发送成功]订单,点击查看或合并处理.";
                ShowMergeOrders = true;
                return false;
            }
            #endregion

            // The order is sent to the local database with status "WMS", and the header remark
            // starts with "WMS". The method returns true whether or not the send succeeded. The
            // outcome is reported only through the message and visibility properties.
            var result = await 连接并发送单据(null, objOneItem订单, "WMS", "WMS", OrdersStatus);
            MessageSuccess = result ? "单据转WMS成功" : null;
            ShowSuccess = result;
            MessageAlert = result ? null : "单据转WMS失败";
            ShowAlert = !result;
            return true;
        }

        /// <summary>
        /// The method only logs the chosen value and always returns true.
        /// </summary>
        public bool 合并单据选择(string 状态) {
            DORVOLIO.Ultis.Log("合并单据选择 " + 状态);
            return true;
        }

        public async System.Threading.Tasks.Task<bool> 连接并转发单据Reserve(MiniOrders objOneItem订单 = null) {
            // Only the first configured COREID is tested. A null result means the branch could not
            // be reached, and res[0] supplies the connection used for the remote FreeSql instance.
            var res = await 连接.测试连接Async(公共.appSetting.COREIDS[0].COREID, false);
            var IsTestOK = res != null;
            if (IsTestOK) {
                var fsqlRemote = connector.freeSqlSqlserver连接(res[0]);

                var result = await 连接并发送单据(fsqlRemote, objOneItem订单, "已接收", "新网络订单", "服务中");
                MessageSuccess = result ? "转发单据成功" : null;
                ShowSuccess = result;
                MessageAlert = result ? null : "转发单据失败";
                ShowAlert = !result;
            }
            else {
                ShowAlert = true;
                MessageAlert = "连接分店出现错误";
            }
            // The method returns true on every path, so callers must read ShowAlert or ShowSuccess
            // to learn the outcome.
            return true;
        }

        /// <summary>
        /// This wrapper discards the error message returned by 发送单据.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> 连接并发送单据(IFreeSql fsqlRemote = null, MiniOrders objOneItem订单 = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中") {
            var a = await 发送单据(fsqlRemote, objOneItem订单, Status, Remark, OrdersStatus);
            return a.Item1;
        }

        public async System.Threading.Tasks.Task<(bool, string)> 发送单据(IFreeSql fsqlRemote = null, MiniOrders objOneItem订单 = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中") {

            try {
                // A null database means the local Fsql, and a null order means objOneItem2.
                if (fsqlRemote is null) fsqlRemote = Fsql;
                objOneItem订单 = objOneItem订单 ?? objOneItem2;

                #region 改公司名称逻辑

                // An empty CompanyName falls back to CustomerName, both in the JSON blob and in
                // the remark text.
                var _CompanyName = !string.IsNullOrEmpty(objOneItem订单.CompanyName) ? objOneItem订单.CompanyName : objOneItem订单.CustomerName;
                #endregion

                // This customer and address data is serialized into the header's fjson. ExUKEY
                // holds the mini order id, so the remote order can be traced back to it.
                DORVOLIO.Models.OrdersfJson objj = new DORVOLIO.Models.OrdersfJson() {
                    cCompany = _CompanyName,
                    cCustomerName = objOneItem订单.CustomerName,
                    cTaxNo = objOneItem订单.TaxNumber,
                    cPhone = objOneItem订单.LinkmanPhone,
                    cAdder = objOneItem订单.Adder,
                    cAdress = objOneItem订单.Street,
                    cPostcode = objOneItem订单.Zip,
                    cCity = objOneItem订单.City,
                    cRegion = objOneItem订单.Province,
                    cCountry = objOneItem订单.Country,
                    cReq = objOneItem订单.Req ?? false,

                    ExUKEY = objOneItem订单.MiniOrderId.ToString(),
                    ExTitle = "miniApp"
                };

                // PostalCode is cut to its first 10 characters, so a 12-character Zip keeps its
                // first 10. The employee is taken from this.EmployeeID if set, then from the user
                // rights, then 1. A null Zip throws, and the catch turns that into a false result.
                OrdersLite ordersLite = new OrdersLite() {
                    Status = OrdersStatus,

                    PostalCode = objOneItem订单.Zip.Length > 10 ? objOneItem订单.Zip.Substring(0, 10) : objOneItem订单.Zip,
                    MiniOrderId = objOneItem订单.MiniOrderId,
                    EmployeeID = EmployeeID ?? 公共.用户权限.EmployeeID ?? 1,
                    SubTotal = objOneItem订单.Amount ?? 0,
                    sn = FreeUtil.NewMongodbId().ToString(),
                    Remark = Remark + "\r\n"
                        + $"ID:{objOneItem订单.MiniOrderId}\r\n"
                        + "MIniID:" + objOneItem订单.Sheet + "\r\n"
                        + $"日期:{objOneItem订单.OrderDate}\r\n"
                        + "公司名:" + _CompanyName + "\r\n"
                        + "客户:" + objOneItem订单.CustomerName + "\r\n"
                        + "附加税:" + (objOneItem订单.Req ?? false ? "是" : "") + "\r\n"
                        + "税号:" + objOneItem订单.TaxNumber + "\r\n"
                        + "电话:" + objOneItem订单.LinkmanPhone + "\r\n"
                        + "地址:" + objOneItem订单.Adder + "\r\n"
                        + "邮编:" + objOneItem订单.Zip + "\r\n"
                        + $"数量:{objOneItem订单.Qty}\r\n"
                        + $"合计:{objOneItem订单.Amount}\r\n"
                        + "备注:" + objOneItem订单.Remark + "\r\n"
                        + "状态:" + objOneItem订单.Status + "\r\n",
                    fjson = Newtonsoft.Json.JsonConvert.SerializeObject(objj),
                };
                // The new header's identity is stored in OrderID before the details are read,
                // because the projection below copies it into every line.
                OrderID = (int)fsqlRemote.Insert(ordersLite).ExecuteIdentity();
                // Detail lines are always read from the local Fsql, even when the header goes to a
                // remote database. Bultos is Quantity divided by QuantityPerUnit, with 0 treated
                // as 1. For example, 24 with 6 per unit gives 4, and 24 with 0 gives 24.
                var miniOrderDetails = await Fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId).ToListAsync(a =>
                        new OrderDetailsLite() {
                            OrderID = OrderID,
                            ProductID = a.ProductId,
                            BarCode = a.BarCode,
                            UserCode = a.UserCode,
                            ProductName = a.ProductName + (string.IsNullOrEmpty(a.Remark) ? "" : "  " + a.Remark.Replace("未填写商品备注", "")),
                            UnitPrice = a.UnitPrice ?? 0,
                            UnitPricePuchase = a.UnitPrice ?? 0,
                            Tax = a.Tax ?? 0,
                            Bultos2nd = 0,
                            Bultos = (int)a.Quantity / (a.QuantityPerUnit == 0 ? 1 : a.QuantityPerUnit),
                            QuantityPerUnit = a.QuantityPerUnit ?? 1,
                            Quantity = a.Quantity,
                            Discount = (double)a.Discount,
                            PriceIncTax = a.Total
                        });

                // Each line takes the ProductID of the first target product matching its barcode
                // or user code. When no product matches, the lookup gives 0 and the local
                // ProductId is kept.
                foreach (var a in miniOrderDetails) {
                    var productID = fsqlRemote.Select<ProductsLite>().Where(b => b.BarCode == a.BarCode || b.UserCode == a.UserCode).First(b => b.ProductID);
                    if (productID != 0) a.ProductID = productID;
                }

                fsqlRemote.Insert(miniOrderDetails).ExecuteAffrows();
                // Reached only after the header and the lines were inserted. An exception earlier
                // returns (false, message) and leaves the mini order's status unchanged. The save
                // writes back only the status, so values edited for display are not stored.
                objOneItem订单.Status = Status;
                await Fsql.Update<MiniOrders>().Set(a => a.Status == Status).Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).ExecuteAffrowsAsync();
                return (true, null);
            } catch (Exception ex) {
                // Any failure is returned as (false, message) instead of being thrown.
                return (false, ex.Message);
            }
        }

        /// <summary>
        /// Only a header whose status starts with Status is changed, so "锁定中" also matches longer
        /// values that begin with it. A log entry is written only when a row actually changed.
        /// </summary>
        public void 单据改状态(int OrderID, string PCNameAndUid, IFreeSql fsqlRemote = null, string Status = "锁定中", string StatusNew = "服务中") {
            try {
                // Fsql falls back to the session's connection before it is used as the default
                // target.
                Fsql = Fsql ?? _state.fsql;
                if (fsqlRemote is null) fsqlRemote = Fsql;
                var affrows = fsqlRemote.Update<OrdersLite>()
                    .Set(a => a.Status == StatusNew)
                    .Where(a => a.OrderID == OrderID && a.Status.StartsWith(Status))
                    .ExecuteAffrows();
                // Exceptions are swallowed, so a failed update looks the same to the caller as a
                // header that did not match.
                if (affrows > 0) _log.sale(OrderID, PCNameAndUid + "单据改状态:" + Status + "=>" + StatusNew, 9999, SysLog类型.销售, "单据改状态");
            } catch (Exception) {
            }
        }

        /// <summary>
        /// This returns the new remote OrderID, or 0 when no order is found or any step throws.
        /// </summary>
        public int 转发单据(IFreeSql fsqlRemote = null, int? MiniOrderID = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中") {
            try {
                Fsql = Fsql ?? _state.fsql;
                if (fsqlRemote is null) fsqlRemote = Fsql;
                // The order is looked up in fsqlRemote, but its detail lines come from the local
                // Fsql. When no order matches, objOneItem2 is used instead.
                MiniOrders objOneItem订单 = fsqlRemote.Select<MiniOrders>().Where(a => a.MiniOrderId == MiniOrderID).First();
                objOneItem订单 = objOneItem订单 ?? objOneItem2;
                if (objOneItem订单 == null) return 0;

                // Unlike 发送单据, this uses CustomerName as cCompany and sets no customer-name or Req
                // fields.
                DORVOLIO.Models.OrdersfJson objj = new DORVOLIO.Models.OrdersfJson() {
                    cCompany = objOneItem订单.CustomerName,
                    cTaxNo = objOneItem订单.TaxNumber,
                    cPhone = objOneItem订单.LinkmanPhone,
                    cAdder = objOneItem订单.Adder,
                    cAdress = objOneItem订单.Street,
                    cPostcode = objOneItem订单.Zip,
                    cCity = objOneItem订单.City,
                    cRegion = objOneItem订单.Province,
                    cCountry = objOneItem订单.Country,

                    ExUKEY = objOneItem订单.MiniOrderId.ToString(),
                    ExTitle = "miniApp"
                };

                // PostalCode is copied without the 10-character cut that 发送单据 applies.
                OrdersLite ordersLite = new OrdersLite() {
                    Status = OrdersStatus,

                    PostalCode = objOneItem订单.Zip,
                    MiniOrderId = objOneItem订单.MiniOrderId,
                    EmployeeID = EmployeeID ?? 公共.用户权限.EmployeeID ?? 1,
                    SubTotal = objOneItem订单.Amount ?? 0,
                    sn = FreeUtil.NewMongodbId().ToString(),
                    Remark = Remark + "\r\n"
                        + $"ID:{objOneItem订单.MiniOrderId}\r\n"
                        + "MIniID:" + objOneItem订单.Sheet + "\r\n"
                        + $"日期:{objOneItem订单.OrderDate}\r\n"
                        + "客户:" + objOneItem订单.CustomerName + "\r\n"
                        + "税号:" + objOneItem订单.TaxNumber + "\r\n"
                        + "电话:" + objOneItem订单.LinkmanPhone + "\r\n"
                        + "地址:" + objOneItem订单.Adder + "\r\n"
                        + "邮编:" + objOneItem订单.Zip + "\r\n"
                        + $"数量:{objOneItem订单.Qty}\r\n"
                        + $"合计:{objOneItem订单.Amount}\r\n"
                        + "备注:" + objOneItem订单.Remark + "\r\n"
                        + "状态:" + objOneItem订单.Status + "\r\n",
                    fjson = Newtonsoft.Json.JsonConvert.SerializeObject(objj),
                };
                this.OrderID = (int)fsqlRemote.Insert(ordersLite).ExecuteIdentity();
                // Lines here get a fixed Tax of 0.21 and Bultos 0, and QuantityPerUnit is left
                // unset.
                var miniOrderDetails = Fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId).ToList(a =>
                        new OrderDetailsLite() {
                            OrderID = OrderID,
                            ProductID = a.ProductId,
                            BarCode = a.BarCode,
                            UserCode = a.UserCode,
                            ProductName = a.ProductName + (string.IsNullOrEmpty(a.Remark) ? "" : "  " + a.Remark.Replace("未填写商品备注", "")),
                            UnitPrice = a.UnitPrice ?? 0,
                            UnitPricePuchase = a.UnitPrice ?? 0,
                            Tax = 0.21f,
                            Bultos2nd = 0,
                            Bultos = 0,
                            Quantity = a.Quantity,
                            Discount = (double)a.Discount,
                            PriceIncTax = a.Total
                        });

                foreach (var a in miniOrderDetails) {
                    var productID = fsqlRemote.Select<ProductsLite>().Where(b => b.BarCode == a.BarCode || b.UserCode == a.UserCode).First(b => b.ProductID);
                    if (productID != 0) a.ProductID = productID;
                }

                fsqlRemote.Insert(miniOrderDetails).ExecuteAffrows();
                // The log entry records both ids and both statuses of the transfer.
                _log.sale(OrderID, $"转发app单据{objOneItem订单.MiniOrderId}/{Status} =>{OrderID}/{OrdersStatus}", 9999, SysLog类型.销售, "转发单据");
                objOneItem订单.Status = Status;
                Fsql.Update<MiniOrders>().Set(a => a.Status == Status).Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).ExecuteAffrows();
                return OrderID;
            } catch (Exception ex) {
                return 0;
            }
        }

        /// <summary>
        /// The order is loaded through the session connection and falls back to objOneItem2.
        /// 转发单据Sage is then called with literal status and remark strings rather than this method's
        /// parameters.
        /// </summary>
        public int 转发单据Sage_MiniOrderID(int? MiniOrderID = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中") {
            try {
                MiniOrders objOneItem订单 = _state.fsql.Select<MiniOrders>().Where(a => a.MiniOrderId == MiniOrderID).First();
                objOneItem订单 = objOneItem订单 ?? objOneItem2;
                return 转发单据Sage(objOneItem订单, "已接收", "新网络订单", "服务中");
            } catch (Exception ex) {
                return 0;
            }
        }

        /// <summary>
        /// This returns the identity of the new sage_Orders row, or 0 when there is no order or any
        /// step throws.
        /// </summary>
        public int 转发单据Sage(MiniOrders objOneItem订单 = null
            , string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中") {
            try {
                IFreeSql fsqlRemote = _connector.ib连接Sage();
                objOneItem订单 = objOneItem订单 ?? objOneItem2;
                if (objOneItem订单 == null) return 0;


                // The current highest ROWID is read, and MaxID + 1 is used as a temporary
                // ORDERID_0 so the header can be found again in the last step.
                int MaxID = fsqlRemote.Select<sage_Orders>().Max(a => a.ROWID).ToInt();

                DateTime CREDATTIM = DateTime.Now;
                // The header is created with the "En curso" markers, and CUSTOMERID_0 comes from
                // the order's openId.
                sage_Orders ordersLite = new sage_Orders() {
                    ORDERID_0 = MaxID + 1,
                    APPORDERID_0 = "En curso",
                    CUSTOMERID_0 = objOneItem订单.openId.ToString(),

                    SUBTOTAL_0 = objOneItem订单.Amount ?? 0,
                    ORDERDATE_0 = CREDATTIM,
                    ORDERTIME_0 = CREDATTIM,
                    CREDATTIM_0 = CREDATTIM,
                    UPDDATTIM_0 = CREDATTIM,
                    CLOSEDATE_0 = CREDATTIM,
                    STAT_0 = "",
                    EMPLOYE_0 = "",

                    PROCESSSTAT1_0 = "",
                    PROCESSSTAT2_0 = "En curso",
                    PROCESSSTAT3_0 = "",
                    PROCESSSTAT4_0 = "",
                    PROCESSSTAT5_0 = "",
                    AUUID_0 = "",
                    CREUSR_0 = "",
                    UPDUSR_0 = "",
                    REMARK_0 = objOneItem订单.Remark ?? ""
                };
                int OrderID = (int)fsqlRemote.Insert(ordersLite).ExecuteIdentity();
                // Detail ids continue from the table's highest ROWID. With a maximum of 500 and
                // three lines, the lines get 501, 502 and 503.
                int MaxID_details = fsqlRemote.Select<sage_OrderDetails>().Max(a => a.ROWID).ToInt();
                var miniOrderDetails = _state.fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId).ToList(a =>
                        new sage_OrderDetails() {
                            ORDERID_0 = OrderID,
                            BARCODE_0 = a.BarCode,

                            REMARK_0 = string.IsNullOrEmpty(a.Remark) ? "" : "  " + a.Remark.Replace("未填写商品备注", ""),

                            QUANTITY_0 = a.Quantity,

                            CREDATTIM_0 = CREDATTIM,
                            UPDDATTIM_0 = CREDATTIM,

                            AUUID_0 = "",
                            CREUSR_0 = "",
                            UPDUSR_0 = ""
                        });
                // The ids are assigned in the same order as MiniOrderDetailId.
                miniOrderDetails.ForEach(a => { MaxID_details++; a.ID_0 = MaxID_details; });

                fsqlRemote.Insert(miniOrderDetails).ExecuteAffrows();


                // The local status is written before the remote header is finalised below.
                objOneItem订单.Status = Status;
                _state.fsql.Update<MiniOrders>().Set(a => a.Status == Status).Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).ExecuteAffrows();

                // The header is found by its temporary ORDERID_0 of MaxID + 1. Its ORDERID_0 is
                // then replaced with the identity, it is marked "Completado", and APPORDERID_0 is
                // set to "EMB_" plus the mini order id.
                fsqlRemote.Update<sage_Orders>()
                .Set(a => a.ORDERID_0 == OrderID)
                .Set(a => a.PROCESSSTAT2_0 == "Completado")
                .Set(a => a.APPORDERID_0 == $"EMB_{objOneItem订单.MiniOrderId}")
                .Where(a => a.ORDERID_0 == MaxID + 1)
                .ExecuteAffrows();
                return OrderID;
            } catch (Exception ex) {
                return 0;
            }
        }

        /// <summary>
        /// 打印 chooses between the print layout and the details view. Setting objOneItem2 also
        /// broadcasts the preview message.
        /// </summary>
        public async void 小程序销售记录详单(MiniOrders objOneItem订单 = null, bool 打印 = false) {
            ShowPrintFormat = 打印;
            ShowDetails = !打印;

            objOneItem2 = objOneItem订单;
            // The order is wrapped in a one-item list for views that bind to a collection of
            // orders.
            orderItems = new List<MiniOrders>() { objOneItem2 };
            if (isAsync搜索) {
                var selectDto = Fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId);
                miniOrderDetailsList = await selectDto.ToListAsync();
            }
            else
                miniOrderDetailsList = Fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId).ToList();

            // The existing BindingList is cleared and refilled rather than replaced, so views
            // bound to it keep the same instance.
            _miniOrderDetailsList.Clear();
            foreach (var item in miniOrderDetailsList)
                _miniOrderDetailsList.Add(item);
        }

        #region 持久化数据
        private DelegateCommand _连接并发送单据Command;
        private DelegateCommand _连接并发送单据SageCommand;

        private List<MiniOrderDetails> _miniOrderDetails;
        private BindingList<MiniOrderDetails> _miniOrderDetailsBinding;
        private Connector connector;

        /// <summary>
        /// When true, 自定义查询 keeps only orders whose OrderDate is between 起始日期 and 结束日期.
        /// </summary>
        public bool 日期范围 = false;

        /// <summary>
        /// These labels are the keys that 自定义查询 maps to column names.
        /// </summary>
        public List<string> Options = new List<string> { "日期", "客户", "税号", "电话", "地址", "邮编", "合计", "单号" };

        public DateTime 起始日期;
        public DateTime 结束日期;

        private int _orderID;
        /// <summary>
        /// This is null until 添加并刷新 sets it, and 发送单据 and 转发单据 then fall back to the user rights.
        /// </summary>
        private int? EmployeeID;
        private BindingList<MiniOrders> __itemMergeList;
        private MiniOrders _objOneItem2;
        private List<MiniOrders> _orderItems = new List<MiniOrders>();

        /// <summary>
        /// Together with _逆序 = true, this gives a default sort of "OrderDate desc".
        /// </summary>
        private string _排序字段 = "日期";
        private bool _逆序 = true;

        #region 页面元素显示

        /// <summary>
        /// 单据转WMS sets this to true when an openId has several orders to merge.
        /// </summary>
        private bool showMergeOrders = false;

        #endregion 页面元素显示

        #endregion
    }
}
