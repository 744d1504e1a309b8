/*
 * Holds one user's permission flags and profile values as a bindable model built on DataTableBase.
 * Each flag is a bool property whose setter returns early on an unchanged value; otherwise it
 * calls the inherited SetProperty on its backing field, then OnPropertyChanged with a name from
 * the nested constant class. The same pattern covers 已登录 and EmployeName. The remaining profile
 * values are plain public fields written without any notification call. No code here reads the
 * flags.
 */
using DORVOLIO.Models.Dto;
using DORVOLIO.Services;
using System;

namespace DORVOLIO.Models
{
    public class Authoritys : DataTableBase
    {
        /// <summary>
        /// Names passed to OnPropertyChanged; each value is spelled exactly like its property, so
        /// renaming a property means changing its constant too, or the raised name stops matching.
        /// </summary>
        public class aoa
        {
            public const string Config = "Config";
            public const string CustomerPay = "CustomerPay";
            public const string DelDB = "DelDB";
            public const string EmployeName = "EmployeName";
            public const string GodMode = "GodMode";
            public const string OrderList = "OrderList";
            public const string Purchase_PricePurchase = "Purchase_PricePurchase";
            public const string ReportDay = "ReportDay";
            public const string ReportHide = "ReportHide";
            public const string ReportMonth = "ReportMonth";
            public const string Sale_Product_Customer = "Sale_Product_Customer";
            public const string Vouchers = "Vouchers";
            public const string 已登录 = "已登录";
        }

        #region 新权限表模型

        #region 登录状态
        /// <summary>
        /// Starts false, so a new instance reports 已登录 as false until the setter receives true.
        /// </summary>
        private bool _登录成功 = false;
        public bool 已登录
        {
            get => _登录成功;
            set
            {
                // Equal values return before any call, so assigning false to a fresh instance
                // raises nothing.
                if (_登录成功 == value) return;
                SetProperty(ref _登录成功, value);
                OnPropertyChanged(aoa.已登录);
            }
        }

        public string 登录信息;
        #endregion

        #region 权限属性

        //销售
        private bool sale_Product_Customer;
        /// <summary>
        /// Every flag below repeats this setter shape; a new flag should follow it and add a
        /// matching aoa constant.
        /// </summary>
        public bool Sale_Product_Customer
        {
            get => sale_Product_Customer;
            set
            {
                if (sale_Product_Customer == value) return;
                SetProperty(ref sale_Product_Customer, value);
                OnPropertyChanged(aoa.Sale_Product_Customer);
            }
        }

        //采购
        private bool purchase_PricePurchase;

        public bool Purchase_PricePurchase
        {
            get => purchase_PricePurchase;
            set
            {
                if (purchase_PricePurchase == value) return;
                SetProperty(ref purchase_PricePurchase, value);
                OnPropertyChanged(aoa.Purchase_PricePurchase);
            }
        }


        private bool vouchers;

        public bool Vouchers
        {
            get => vouchers;
            set
            {
                if (vouchers == value) return;
                SetProperty(ref vouchers, value);
                OnPropertyChanged(aoa.Vouchers);
            }
        }


        //订单跟踪 OrderList
        private bool orderList;

        public bool OrderList
        {
            get => orderList;
            set
            {
                if (orderList == value) return;
                SetProperty(ref orderList, value);
                OnPropertyChanged(aoa.OrderList);
            }
        }

        //报表权限
        private bool reportDay;

        public bool ReportDay
        {
            get => reportDay;
            set
            {
                if (reportDay == value) return;
                SetProperty(ref reportDay, value);
                OnPropertyChanged(aoa.ReportDay);
            }
        }

        private bool reportMonth;

        public bool ReportMonth
        {
            get => reportMonth;
            set
            {
                if (reportMonth == value) return;
                SetProperty(ref reportMonth, value);
                OnPropertyChanged(aoa.ReportMonth);
            }
        } 
        private bool reportHide;

        public bool ReportHide
        {
            get => reportHide;
            set
            {
                if (reportHide == value) return;
                SetProperty(ref reportHide, value);
                OnPropertyChanged(aoa.ReportHide);
            }
        }


        //支付
        private bool customerPay;

        public bool CustomerPay
        {
            get => customerPay;
            set
            {
                if (customerPay == value) return;
                SetProperty(ref customerPay, value);
                OnPropertyChanged(aoa.CustomerPay);
            }
        }

        //删除
        private bool delDB;

        public bool DelDB
        {
            get => delDB;
            set
            {
                if (delDB == value) return;
                SetProperty(ref delDB, value);
                OnPropertyChanged(aoa.DelDB);
            }
        }


        //系统配置
        private bool config;

        public bool Config
        {
            get => config;
            set
            {
                if (config == value) return;
                SetProperty(ref config, value);
                OnPropertyChanged(aoa.Config);
            }
        }

        private bool godMode;

        /// <summary>
        /// Stored and notified like the other flags; nothing in this class lets it override or
        /// combine with them.
        /// </summary>
        public bool GodMode
        {
            get => godMode;
            set
            {
                if (godMode == value) return;
                SetProperty(ref godMode, value);
                OnPropertyChanged(aoa.GodMode);
            }
        }
        #endregion

        #region 属性绑定

        /// <summary>
        /// Nullable, so an instance with no employee set holds null rather than 0.
        /// </summary>
        public int? EmployeeID;
        private string employeName;

        public string EmployeName
        {
            get => employeName;
            set
            {
                // Ordinal comparison: two nulls are equal and return early, but null versus an
                // empty string, or "Ann" versus "ann", differ and go on to store and notify.
                if (string.Equals(employeName, value, StringComparison.Ordinal)) return;
                SetProperty(ref employeName, value);
                OnPropertyChanged(aoa.EmployeName);
            }
        }

        public string Email;

        public string UidPublic;

        public string PhotoServer;

        public string Language;

        /// <summary>
        /// Like the fields around it, a plain int that defaults to 0 and raises no notification
        /// when written.
        /// </summary>
        public int ProductionRecord;

        public int FeePaymentRecord;

        public int SalesRecord;
        #endregion

        /// <summary>
        /// Null until assigned; the array is held by reference, so editing its contents elsewhere
        /// changes it here without notification.
        /// </summary>
        public byte[] Picture;

        #endregion
    }
}
