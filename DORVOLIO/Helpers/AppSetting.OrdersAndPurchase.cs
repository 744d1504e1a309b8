/*
 * Holds the order, purchase and alert settings of the shared settings object as observable
 * properties. Each property keeps its value in a private backing field and has the same setter.
 * The setter saves the old value, returns at once when the new value equals the stored one, writes
 * the field, and then calls OnPropertyChanged with the property name, the old value and the new
 * value. The DisplayName and 特性 attributes add only metadata: a caption, plus the platform, group
 * and sub-group values that sort the settings. No setter checks, clamps or reformats what it is
 * given.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using FreeSql;
using FreeSql.Internal.Model;
using MiniExcelLibs;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using Thread = System.Threading.Thread;

namespace DORVOLIO.Helpers
{
    public partial class AppSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// The value is stored exactly as assigned. The caption asks for comma-separated user IDs,
        /// but nothing here splits, trims or checks that list, so any parsing is left to the code
        /// that reads the property.
        /// </summary>
        [DisplayName("提醒中心只通知指定用户ID,多个用逗号分隔")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.动作提醒)]
        public string AlertEmployeeIDS
        {
            get => _alertEmployeeIDS;
            set
            {
                // This is read through the getter rather than the field. Because the getter
                // returns the field, the result is the same, and it is captured before the
                // assignment so the notification can still carry the previous text.
                var oldValue = AlertEmployeeIDS;
                // The static string.Equals does an ordinal, case-sensitive comparison and accepts
                // nulls. Null equals null, so no notification is sent. Null against "" counts as a
                // change, and so does "1,2" against "1, 2". Assigning "1,2" while "1,2" is stored
                // returns without notifying.
                if (string.Equals(_alertEmployeeIDS, value)) return;
                _alertEmployeeIDS = value;
                // The third argument reads the getter after the field is written, so it is the new
                // value. Because the call comes after the write, a handler that reads
                // AlertEmployeeIDS sees the updated list.
                OnPropertyChanged(nameof(AlertEmployeeIDS), oldValue, AlertEmployeeIDS);
            }
        }

        /// <summary>
        /// The number is taken as minutes, going by the caption. The setter has no lower bound, so
        /// 0 or a negative number is stored and sent out like any other value.
        /// </summary>
        [DisplayName("提醒中心间隔时间(分钟)")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.动作提醒)]
        public int AlertCenterInv
        {
            get => _alertCenterInv;
            set
            {
                var oldValue = _alertCenterInv;
                // The early return stops repeated notifications. Setting 5 twice raises only one
                // change. It also ends re-entry: if a handler assigns the same value back, the
                // nested call returns here instead of notifying again.
                if (_alertCenterInv == value) return;
                _alertCenterInv = value;
                OnPropertyChanged(nameof(AlertCenterInv), oldValue, AlertCenterInv);
            }
        }

        /// <summary>
        /// Each bool property in this file uses the same pattern. Only a real flip from false to
        /// true or from true to false reaches OnPropertyChanged. Assigning the current value does
        /// nothing.
        /// </summary>
        [DisplayName("自动检测新网络订单/远程调拨单")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.动作提醒)]
        public bool AlertCenterAppOrders
        {
            get => _alertCenterAppOrders;
            set
            {
                var oldValue = _alertCenterAppOrders;
                if (_alertCenterAppOrders == value) return;
                _alertCenterAppOrders = value;
                OnPropertyChanged(nameof(AlertCenterAppOrders), oldValue, AlertCenterAppOrders);
            }
        }

        /// <summary>
        /// Setting this flag only records it and raises the notification. No database call happens
        /// in the setter, so any effect on logging depends on whoever reads the property or handles
        /// the change.
        /// </summary>
        [DisplayName("保持数据库日志为简单模式")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.动作提醒)]
        public bool KeepDatabaseLogInSimpleMode
        {
            get => _keepDatabaseLogInSimpleMode;
            set
            {
                var oldValue = _keepDatabaseLogInSimpleMode;
                if (_keepDatabaseLogInSimpleMode == value) return;
                _keepDatabaseLogInSimpleMode = value;
                OnPropertyChanged(nameof(KeepDatabaseLogInSimpleMode), oldValue, KeepDatabaseLogInSimpleMode);
            }
        }

        /// <summary>
        /// The properties from here through PuchaseListHideRemark share the group value 进货单 in
        /// their 特性 attribute. The settings above use 动作提醒, so changing a group value moves a
        /// property into a different set of settings.
        /// </summary>
        [DisplayName("显示图片")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool PurchaseShowPhoto
        {
            get => _purchaseShowPhoto;
            set
            {
                var oldValue = _purchaseShowPhoto;
                // The comparison is done before the write so that the change handler runs only
                // when the flag really flips.
                if (_purchaseShowPhoto == value) return;
                _purchaseShowPhoto = value;
                OnPropertyChanged(nameof(PurchaseShowPhoto), oldValue, PurchaseShowPhoto);
            }
        }

        [DisplayName("显示分店2库存")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool PurchaseShowUnitsInStock2
        {
            get => _purchaseShowUnitsInStock2;
            set
            {
                var oldValue = _purchaseShowUnitsInStock2;
                if (_purchaseShowUnitsInStock2 == value) return;
                _purchaseShowUnitsInStock2 = value;
                OnPropertyChanged(nameof(PurchaseShowUnitsInStock2), oldValue, PurchaseShowUnitsInStock2);
            }
        }

        /// <summary>
        /// Setting this flag does not by itself block printing. It only stores the flag and
        /// notifies, so the rule in the caption holds only where the purchase printing code reads
        /// PurchasePrintLock.
        /// </summary>
        [DisplayName("入库后才能打印进货单")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool PurchasePrintLock
        {
            get => _purchasePrintLock;
            set
            {
                var oldValue = _purchasePrintLock;
                if (_purchasePrintLock == value) return;
                _purchasePrintLock = value;
                OnPropertyChanged(nameof(PurchasePrintLock), oldValue, PurchasePrintLock);
            }
        }

        [DisplayName("进货单界面自动打开备注界面")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool PurchaseRemarkAutoShow
        {
            get => _purchaseRemarkAutoShow;
            set
            {
                var oldValue = _purchaseRemarkAutoShow;
                if (_purchaseRemarkAutoShow == value) return;
                _purchaseRemarkAutoShow = value;
                OnPropertyChanged(nameof(PurchaseRemarkAutoShow), oldValue, PurchaseRemarkAutoShow);
            }
        }

        /// <summary>
        /// This works like the other purchase flags. The old value is captured first, equal values
        /// return early, and the notification carries both states, here false→true or true→false.
        /// </summary>
        [DisplayName("进货单结账输出到远程订单")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool PurchaseCheckOutExportToRemote
        {
            get => _purchaseCheckOutExportToRemote;
            set
            {
                var oldValue = _purchaseCheckOutExportToRemote;
                if (_purchaseCheckOutExportToRemote == value) return;
                _purchaseCheckOutExportToRemote = value;
                OnPropertyChanged(nameof(PurchaseCheckOutExportToRemote), oldValue, PurchaseCheckOutExportToRemote);
            }
        }

        /// <summary>
        /// This flag only selects the settlement rule for transfer orders that its caption
        /// describes. The setter stores it and passes the old and new values on, and the price
        /// calculation happens wherever the flag is read.
        /// </summary>
        [DisplayName("调货单使用成本价结算")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool TransferOrderUseTheCostSettlement
        {
            get => _transferOrderUseTheCostSettlement;
            set
            {
                var oldValue = _transferOrderUseTheCostSettlement;
                if (_transferOrderUseTheCostSettlement == value) return;
                _transferOrderUseTheCostSettlement = value;
                OnPropertyChanged(nameof(TransferOrderUseTheCostSettlement), oldValue, TransferOrderUseTheCostSettlement);
            }
        }

        /// <summary>
        /// The identifier is used as it is written. Because the name argument comes from nameof,
        /// renaming the property also changes the name string passed to OnPropertyChanged, and any
        /// handler that compares against the old string would stop matching.
        /// </summary>
        [DisplayName("进货单单据列表隐藏备注")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.进货单)]
        public bool PuchaseListHideRemark
        {
            get => _puchaseListHideRemark;
            set
            {
                var oldValue = _puchaseListHideRemark;
                if (_puchaseListHideRemark == value) return;
                _puchaseListHideRemark = value;
                OnPropertyChanged(nameof(PuchaseListHideRemark), oldValue, PuchaseListHideRemark);
            }
        }

        /// <summary>
        /// The four lottery settings are linked only by the literal sub-group string "抽奖" in their
        /// 特性 attributes. A typo in that string on one property would separate it from the other
        /// three.
        /// </summary>
        [DisplayName("抽奖小票启用")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "抽奖")]
        public bool LotteryEnable
        {
            get => _lotteryEnable;
            set
            {
                var oldValue = _lotteryEnable;
                if (_lotteryEnable == value) return;
                _lotteryEnable = value;
                OnPropertyChanged(nameof(LotteryEnable), oldValue, LotteryEnable);
            }
        }

        [DisplayName("抽奖小票备注")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "抽奖")]
        public string LotteryRemark
        {
            get => _lotteryRemark;
            set
            {
                var oldValue = _lotteryRemark;
                // Remarks are compared ordinally. Text that differs only in letter case or
                // trailing spaces counts as a change and is notified.
                if (string.Equals(_lotteryRemark, value)) return;
                _lotteryRemark = value;
                OnPropertyChanged(nameof(LotteryRemark), oldValue, LotteryRemark);
            }
        }

        /// <summary>
        /// 安慰奖
        /// </summary>
        [DisplayName("抽奖小票安慰奖金额")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "抽奖")]
        public int LotteryConsolationValue
        {
            // Any int is accepted, with no bounds. Assigning -10 stores -10 and notifies with the
            // previous amount as the old value, so a sign or range check, if one exists, belongs
            // to the code that reads the property.
            get => _lotteryConsolationValue;
            set
            {
                var oldValue = _lotteryConsolationValue;
                if (_lotteryConsolationValue == value) return;
                _lotteryConsolationValue = value;
                OnPropertyChanged(nameof(LotteryConsolationValue), oldValue, LotteryConsolationValue);
            }
        }

        [DisplayName("抽奖小票安慰奖备注")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "抽奖")]
        public string LotteryConsolationRemark
        {
            // The consolation remark follows the same string rule as LotteryRemark: null and ""
            // are different values, so switching between them raises a notification.
            get => _lotteryConsolationRemark;
            set
            {
                var oldValue = _lotteryConsolationRemark;
                if (string.Equals(_lotteryConsolationRemark, value)) return;
                _lotteryConsolationRemark = value;
                OnPropertyChanged(nameof(LotteryConsolationRemark), oldValue, LotteryConsolationRemark);
            }
        }

        /// <summary>
        /// The shortcut flags under the sub-group "快捷键" only record whether each key combination
        /// named in its caption is enabled. Key handling and conflicts between combinations are
        /// dealt with where these flags are read.
        /// </summary>
        [DisplayName("启用打印切换快捷键(小票/A4) Ctrl+F8")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "快捷键")]
        public bool EnableShortcutsSwitchPrinter
        {
            get => _enableShortcutsSwitchPrinter;
            set
            {
                var oldValue = _enableShortcutsSwitchPrinter;
                if (_enableShortcutsSwitchPrinter == value) return;
                _enableShortcutsSwitchPrinter = value;
                OnPropertyChanged(nameof(EnableShortcutsSwitchPrinter), oldValue, EnableShortcutsSwitchPrinter);
            }
        }

        [DisplayName("启用收款打印VALE单快捷键 Ctrl+F2")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "快捷键")]
        public bool EnableShortcutsSwitchVale
        {
            get => _enableShortcutsSwitchVale;
            set
            {
                var oldValue = _enableShortcutsSwitchVale;
                if (_enableShortcutsSwitchVale == value) return;
                _enableShortcutsSwitchVale = value;
                OnPropertyChanged(nameof(EnableShortcutsSwitchVale), oldValue, EnableShortcutsSwitchVale);
            }
        }

        [DisplayName("启用收款是否打印快捷键 Ctrl+F8")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "快捷键")]
        public bool EnableShortcutsPrint
        {
            get => _enableShortcutsPrint;
            set
            {
                var oldValue = _enableShortcutsPrint;
                if (_enableShortcutsPrint == value) return;
                _enableShortcutsPrint = value;
                OnPropertyChanged(nameof(EnableShortcutsPrint), oldValue, EnableShortcutsPrint);
            }
        }

        [DisplayName("启用订货单/发票切换快捷键 F9")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "快捷键")]
        public bool EnableShortcutsInvoice
        {
            get => _enableShortcutsInvoice;
            set
            {
                var oldValue = _enableShortcutsInvoice;
                if (_enableShortcutsInvoice == value) return;
                _enableShortcutsInvoice = value;
                OnPropertyChanged(nameof(EnableShortcutsInvoice), oldValue, EnableShortcutsInvoice);
            }
        }

        /// <summary>
        /// The properties from here on use the sub-group "录入" within the 销售单 group, apart from
        /// ProductQuantityMax, which is filed under the 商品 group with the same sub-group string.
        /// </summary>
        [DisplayName("修改商品名称直接跳到最后一行(弹窗提示)")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "录入")]
        public bool OrderAfterEditNameJumpToLastLine
        {
            get => _orderAfterEditNameJumpToLastLine;
            set
            {
                var oldValue = _orderAfterEditNameJumpToLastLine;
                if (_orderAfterEditNameJumpToLastLine == value) return;
                _orderAfterEditNameJumpToLastLine = value;
                OnPropertyChanged(nameof(OrderAfterEditNameJumpToLastLine), oldValue, OrderAfterEditNameJumpToLastLine);
            }
        }

        [DisplayName("找不到商品弹窗提示")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "录入")]
        public bool ShowNotFoundAlert
        {
            get => _showNotFoundAlert;
            set
            {
                var oldValue = _showNotFoundAlert;
                if (_showNotFoundAlert == value) return;
                _showNotFoundAlert = value;
                OnPropertyChanged(nameof(ShowNotFoundAlert), oldValue, ShowNotFoundAlert);
            }
        }

        /// <summary>
        /// When true, batch price replacement keeps empty prices instead of filling them from price
        /// 1, going by the caption. The setter only records the choice.
        /// </summary>
        [DisplayName("销售批量替换价格保留显示空价格,不替换为价格1")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "录入")]
        public bool OrderBatchReplacePriceKeepNullPrice
        {
            get => _orderBatchReplacePriceKeepNullPrice;
            set
            {
                var oldValue = _orderBatchReplacePriceKeepNullPrice;
                if (_orderBatchReplacePriceKeepNullPrice == value) return;
                _orderBatchReplacePriceKeepNullPrice = value;
                OnPropertyChanged(nameof(OrderBatchReplacePriceKeepNullPrice), oldValue, OrderBatchReplacePriceKeepNullPrice);
            }
        }

        [DisplayName("销售删除商品条目显示确认对话框")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "录入")]
        public bool OrderDeletingItemShowConfirmDialog
        {
            get => _orderDeletingItemShowConfirmDialog;
            set
            {
                var oldValue = _orderDeletingItemShowConfirmDialog;
                if (_orderDeletingItemShowConfirmDialog == value) return;
                _orderDeletingItemShowConfirmDialog = value;
                OnPropertyChanged(nameof(OrderDeletingItemShowConfirmDialog), oldValue, OrderDeletingItemShowConfirmDialog);
            }
        }

        /// <summary>
        /// The getter's block body behaves the same as the expression-bodied getters elsewhere. The
        /// setter accepts 0, negative numbers or anything up to int.MaxValue without checking, and
        /// the caption's default of one million is not set in this property.
        /// </summary>
        [DisplayName("销售数量/价格限制(默认100万)")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.商品, 子分组 = "录入")]
        public int ProductQuantityMax
        {
            get
            {
                return _productQuantityMax;
            }
            set
            {
                var oldValue = _productQuantityMax;
                // Ints are compared by value, so assigning 1000000 while 1000000 is stored returns
                // without notifying.
                if (_productQuantityMax == value) return;
                _productQuantityMax = value;
                OnPropertyChanged(nameof(ProductQuantityMax), oldValue, ProductQuantityMax);
            }
        }

        [DisplayName("销售单内部查找包含名称模糊查找")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "录入")]
        public bool OrderSearchIncName
        {
            get => _orderSearchIncName;
            set
            {
                var oldValue = _orderSearchIncName;
                if (_orderSearchIncName == value) return;
                _orderSearchIncName = value;
                OnPropertyChanged(nameof(OrderSearchIncName), oldValue, OrderSearchIncName);
            }
        }

        /// <summary>
        /// The same description text appears twice, once in the 特性 attribute and once in
        /// System.ComponentModel.DescriptionAttribute, so code reading either attribute finds it.
        /// Both copies need editing together to stay in step.
        /// </summary>
        [DisplayName("销售单商品重复提示")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "录入", Description = "会弹窗提示商品重复")]
        [Description("会弹窗提示商品重复")]
        public bool OrderItemDuplicateReminder
        {
            get => _orderItemDuplicateReminder;
            set
            {
                var oldValue = _orderItemDuplicateReminder;
                if (_orderItemDuplicateReminder == value) return;
                _orderItemDuplicateReminder = value;
                OnPropertyChanged(nameof(OrderItemDuplicateReminder), oldValue, OrderItemDuplicateReminder);
            }
        }

        /// <summary>
        /// The flag's effect comes from the code that reads it, not from its name. The caption
        /// describes a larger font for read-only cells.
        /// </summary>
        [DisplayName("只读的单元格显示大字体")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "界面")]
        public bool CellReadonlyToGreen
        {
            get => _cellReadonlyToGreen;
            set
            {
                var oldValue = _cellReadonlyToGreen;
                if (_cellReadonlyToGreen == value) return;
                _cellReadonlyToGreen = value;
                OnPropertyChanged(nameof(CellReadonlyToGreen), oldValue, CellReadonlyToGreen);
            }
        }

        [DisplayName("F8查询最后一次进货价")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "界面")]
        public bool ShowLastPurchasePrice
        {
            get => _showLastPurchasePrice;
            set
            {
                var oldValue = _showLastPurchasePrice;
                if (_showLastPurchasePrice == value) return;
                _showLastPurchasePrice = value;
                OnPropertyChanged(nameof(ShowLastPurchasePrice), oldValue, ShowLastPurchasePrice);
            }
        }

        [DisplayName("双击编辑弹窗商品")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "界面")]
        public bool OrderCellDbClickEditProduct
        {
            get => _orderCellDbClickEditProduct;
            set
            {
                var oldValue = _orderCellDbClickEditProduct;
                if (_orderCellDbClickEditProduct == value) return;
                _orderCellDbClickEditProduct = value;
                OnPropertyChanged(nameof(OrderCellDbClickEditProduct), oldValue, OrderCellDbClickEditProduct);
            }
        }

        /// <summary>
        /// Like the other "界面" flags, this is a plain switch. The setter has no side effects other
        /// than the change notification.
        /// </summary>
        [DisplayName("销售界面显示条码")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "界面")]
        public bool OrdersShowBarcode
        {
            get => _ordersShowBarcode;
            set
            {
                var oldValue = _ordersShowBarcode;
                if (_ordersShowBarcode == value) return;
                _ordersShowBarcode = value;
                OnPropertyChanged(nameof(OrdersShowBarcode), oldValue, OrdersShowBarcode);
            }
        }

        /// <summary>
        /// Per the caption, each of the eight characters matches one price column, with '1' to show
        /// and '0' to hide. For example, "11000000" shows the first two columns. The MaxLength of 8
        /// sits only on the 特性 attribute. The setter does not truncate or check the characters, so
        /// "101" or "abc" is stored as given.
        /// </summary>
        [DisplayName("销售窗口商品价格列显示.八个位对应8个价格列,1为显示,0为隐藏.")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "界面", MaxLength = 8)]
        public string DefaultPriceCols
        {
            get => _defaultPriceCols;
            set
            {
                var oldValue = _defaultPriceCols;
                // An ordinal comparison means "11000000" and "11000000 " are different strings, so
                // the extra space is stored and notified.
                if (string.Equals(_defaultPriceCols, value)) return;
                _defaultPriceCols = value;
                OnPropertyChanged(nameof(DefaultPriceCols), oldValue, DefaultPriceCols);
            }
        }

        [DisplayName("启用销售单扩展状态")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "界面")]
        public bool EnableOrdersStatusExpand
        {
            get => _enableOrdersStatusExpand;
            set
            {
                var oldValue = _enableOrdersStatusExpand;
                if (_enableOrdersStatusExpand == value) return;
                _enableOrdersStatusExpand = value;
                OnPropertyChanged(nameof(EnableOrdersStatusExpand), oldValue, EnableOrdersStatusExpand);
            }
        }

        [DisplayName("使用多发票序列")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "发票序列")]
        public bool UseMoreFacturaSeriel
        {
            get => _useMoreFacturaSeriel;
            set
            {
                var oldValue = _useMoreFacturaSeriel;
                if (_useMoreFacturaSeriel == value) return;
                _useMoreFacturaSeriel = value;
                OnPropertyChanged(nameof(UseMoreFacturaSeriel), oldValue, UseMoreFacturaSeriel);
            }
        }

        /// <summary>
        /// Range(0, 3) is a DataAnnotations rule that allows 0 through 3 inclusive. It applies only
        /// where validation runs. The setter itself stores any int, for example 7, and sends it
        /// out.
        /// </summary>
        [DisplayName("使用多发票序列-本机默认发票序列 (1,2,3)")]
        [Range(0, 3)]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "发票序列", MaxLength = 3)]
        public int UseMoreFacturaSerielDefaultSeriel
        {
            get => _useMoreFacturaSerielDefaultSeriel;
            set
            {
                var oldValue = _useMoreFacturaSerielDefaultSeriel;
                if (_useMoreFacturaSerielDefaultSeriel == value) return;
                _useMoreFacturaSerielDefaultSeriel = value;
                OnPropertyChanged(nameof(UseMoreFacturaSerielDefaultSeriel), oldValue, UseMoreFacturaSerielDefaultSeriel);
            }
        }

        [DisplayName("使用多发票序列-使用本机抬头信息")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "发票序列")]
        public bool UseMoreFacturaSerielLocalTitle
        {
            get => _useMoreFacturaSerielLocalTitle;
            set
            {
                var oldValue = _useMoreFacturaSerielLocalTitle;
                if (_useMoreFacturaSerielLocalTitle == value) return;
                _useMoreFacturaSerielLocalTitle = value;
                OnPropertyChanged(nameof(UseMoreFacturaSerielLocalTitle), oldValue, UseMoreFacturaSerielLocalTitle);
            }
        }

        [DisplayName("使用多发票序列-非管理员只能查看本机发票序列")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "发票序列")]
        public bool UseMoreFacturaSerielUserOnlyViewDefaultSeriel
        {
            get => _useMoreFacturaSerielUserOnlyViewDefaultSeriel;
            set
            {
                var oldValue = _useMoreFacturaSerielUserOnlyViewDefaultSeriel;
                if (_useMoreFacturaSerielUserOnlyViewDefaultSeriel == value) return;
                _useMoreFacturaSerielUserOnlyViewDefaultSeriel = value;
                OnPropertyChanged(nameof(UseMoreFacturaSerielUserOnlyViewDefaultSeriel), oldValue, UseMoreFacturaSerielUserOnlyViewDefaultSeriel);
            }
        }

        /// <summary>
        /// The identifier is used as it is written. The flag records whether the local default
        /// series follows a suffix of the user name, going by the caption. Deriving the series from
        /// that suffix happens where the flag is read.
        /// </summary>
        [DisplayName("使用多发票序列-本机默认发票序列自动跟随用户名后缀(1..3)")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "发票序列")]
        public bool UseMoreFacturaSerieDefaultSerielFollowEndWithEmpID
        {
            get => _useMoreFacturaSerieDefaultSerielFollowEndWithEmpID;
            set
            {
                var oldValue = _useMoreFacturaSerieDefaultSerielFollowEndWithEmpID;
                if (_useMoreFacturaSerieDefaultSerielFollowEndWithEmpID == value) return;
                _useMoreFacturaSerieDefaultSerielFollowEndWithEmpID = value;
                OnPropertyChanged(nameof(UseMoreFacturaSerieDefaultSerielFollowEndWithEmpID), oldValue, UseMoreFacturaSerieDefaultSerielFollowEndWithEmpID);
            }
        }

        /// <summary>
        /// The properties from here to OrderReturnOnlyPositiveAmount use the sub-group "结账". Each
        /// one stores the option chosen for the checkout flow and notifies. None of them runs
        /// checkout logic itself.
        /// </summary>
        [DisplayName("显示独立结账提示窗体")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool UseExCheckOutDSP
        {
            get => _useExCheckOutDSP;
            set
            {
                var oldValue = _useExCheckOutDSP;
                if (_useExCheckOutDSP == value) return;
                _useExCheckOutDSP = value;
                OnPropertyChanged(nameof(UseExCheckOutDSP), oldValue, UseExCheckOutDSP);
            }
        }

        [DisplayName("结账前提示输入邮编")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool AnalysisOrderPostcode
        {
            get => _analysisOrderPostcode;
            set
            {
                var oldValue = _analysisOrderPostcode;
                if (_analysisOrderPostcode == value) return;
                _analysisOrderPostcode = value;
                OnPropertyChanged(nameof(AnalysisOrderPostcode), oldValue, AnalysisOrderPostcode);
            }
        }

        [DisplayName("结账后提示单据用邮件发送")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool AfterCheckoutExportByEmail
        {
            get => _afterCheckoutExportByEmail;
            set
            {
                var oldValue = _afterCheckoutExportByEmail;
                if (_afterCheckoutExportByEmail == value) return;
                _afterCheckoutExportByEmail = value;
                OnPropertyChanged(nameof(AfterCheckoutExportByEmail), oldValue, AfterCheckoutExportByEmail);
            }
        }

        [DisplayName("结账后自动导出EXCEL和PDF")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool AfterCheckoutExportAuto
        {
            get => _afterCheckoutExportAuto;
            set
            {
                var oldValue = _afterCheckoutExportAuto;
                if (_afterCheckoutExportAuto == value) return;
                _afterCheckoutExportAuto = value;
                OnPropertyChanged(nameof(AfterCheckoutExportAuto), oldValue, AfterCheckoutExportAuto);
            }
        }

        [DisplayName("结账前必须选择客户")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool CustomerMustBeSelectedAtCheckout
        {
            get => _customerMustBeSelectedAtCheckout;
            set
            {
                var oldValue = _customerMustBeSelectedAtCheckout;
                if (_customerMustBeSelectedAtCheckout == value) return;
                _customerMustBeSelectedAtCheckout = value;
                OnPropertyChanged(nameof(CustomerMustBeSelectedAtCheckout), oldValue, CustomerMustBeSelectedAtCheckout);
            }
        }

        /// <summary>
        /// Setting this flag does not compare any amounts. The comparison between card amount and
        /// receivable is made by the checkout code that reads it.
        /// </summary>
        [DisplayName("刷卡金额不可大于应收金额")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool VisaAmountCannotGreaterThanReceivable
        {
            get => _visaAmountCannotGreaterThanReceivable;
            set
            {
                var oldValue = _visaAmountCannotGreaterThanReceivable;
                if (_visaAmountCannotGreaterThanReceivable == value) return;
                _visaAmountCannotGreaterThanReceivable = value;
                OnPropertyChanged(nameof(VisaAmountCannotGreaterThanReceivable), oldValue, VisaAmountCannotGreaterThanReceivable);
            }
        }

        [DisplayName("语音播报结账金额")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool OrderVoiceSubtotal
        {
            get => _orderVoiceSubtotal;
            set
            {
                var oldValue = _orderVoiceSubtotal;
                if (_orderVoiceSubtotal == value) return;
                _orderVoiceSubtotal = value;
                OnPropertyChanged(nameof(OrderVoiceSubtotal), oldValue, OrderVoiceSubtotal);
            }
        }

        [DisplayName("语音播报结账后下一位顾客请上前")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool OrderVoiceNext
        {
            get => _orderVoiceNext;
            set
            {
                var oldValue = _orderVoiceNext;
                if (_orderVoiceNext == value) return;
                _orderVoiceNext = value;
                OnPropertyChanged(nameof(OrderVoiceNext), oldValue, OrderVoiceNext);
            }
        }

        /// <summary>
        /// This is read as a checkout rule for return orders. The caption, not the identifier,
        /// describes what the option controls, and the setter only flips and announces the flag.
        /// </summary>
        [DisplayName("退单收款禁止输入正数金额")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "结账")]
        public bool OrderReturnOnlyPositiveAmount
        {
            get => _orderReturnOnlyPositiveAmount;
            set
            {
                var oldValue = _orderReturnOnlyPositiveAmount;
                if (_orderReturnOnlyPositiveAmount == value) return;
                _orderReturnOnlyPositiveAmount = value;
                OnPropertyChanged(nameof(OrderReturnOnlyPositiveAmount), oldValue, OrderReturnOnlyPositiveAmount);
            }
        }

        /// <summary>
        /// UseRecommendedLocations is alone in the sub-group "库位". Setting it records whether
        /// recommended stock locations are refreshed, going by the caption, and notifies with the
        /// old and new states.
        /// </summary>
        [DisplayName("强制刷新推荐库位")]
        [特性(平台 = Enums.平台.正正, 分组 = Enums.设置分组.销售单, 子分组 = "库位")]
        public bool UseRecommendedLocations
        {
            get => _useRecommendedLocations;
            set
            {
                var oldValue = _useRecommendedLocations;
                if (_useRecommendedLocations == value) return;
                _useRecommendedLocations = value;
                // The old value was saved before the field was written, so this last call also
                // sends the pair in the right order: previous state first, current state second.
                OnPropertyChanged(nameof(UseRecommendedLocations), oldValue, UseRecommendedLocations);
            }
        }
    }
}
