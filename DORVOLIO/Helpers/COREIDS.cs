/*
 * Represents one branch link: a display name, a COREID code and four switches for which product
 * data (price, name, stock, quantity-ratio discount) are synchronised. Every setter compares
 * against its private field, stores the new value, then calls the inherited OnPropertyChanged with
 * a name from the nested constants class, so a handler runs after the field is already updated. By
 * default price, name and discount sync start on and stock sync starts off.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using DORVOLIO.Services;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using static System.Linq.Enumerable;

namespace DORVOLIO.Helpers
{
    /// <summary>
    /// 品牌.
    /// </summary>
    /// <summary>
    /// Bindable store-link record. Listeners are told about a change only when the stored value
    /// actually differs.
    /// </summary>
    public class COREIDS : DataTableBase
    {
        /// <summary>属性名常量</summary>
        public static class _核心数据
        {
            /// <summary>
            /// These constants come from nameof, so they always match the property identifiers and
            /// follow a rename; the setters use them instead of string literals.
            /// </summary>
            public const string Name = nameof(COREIDS.Name);
            public const string COREID = nameof(COREIDS.COREID);
            public const string SyncPrice = nameof(COREIDS.SyncPrice);
            public const string SyncProductName = nameof(COREIDS.SyncProductName);
            public const string SyncUnitsInStock = nameof(COREIDS.SyncUnitsInStock);
            public const string SyncDiscountRatio = nameof(COREIDS.SyncDiscountRatio);
        }

        #region Name.
        /// <summary>
        /// 分店名称.
        /// </summary>
        [DisplayName("分店名称")]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison: "A1" and "a1" are different names and both notify; two nulls
                // count as equal and return early.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                // The field is written before OnPropertyChanged runs, so a handler reading Name
                // sees the new value.
                name = value;
                OnPropertyChanged(_核心数据.Name);
            }
        }
        private string name;
        #endregion

        #region COREID.
        /// <summary>
        /// COREID代号.
        /// </summary>
        [DisplayName("COREID代号")]
        public string COREID
        {
            get => coreId;
            set
            {
                if (string.Equals(coreId, value, StringComparison.Ordinal)) return;
                coreId = value;
                OnPropertyChanged(_核心数据.COREID);
            }
        }
        private string coreId;
        #endregion

        #region 同步售价.
        /// <summary>
        /// 同步售价.
        /// </summary>
        [DisplayName("同步售价")]
        public int SyncPrice
        {
            get => syncPrice;
            set
            {
                if (syncPrice == value) return;
                syncPrice = value;
                OnPropertyChanged(_核心数据.SyncPrice);
            }
        }
        /// <summary>
        /// SyncPrice is an int, not a bool, and starts at 1 rather than zero; the setter accepts
        /// any integer.
        /// </summary>
        private int syncPrice = 1;
        #endregion

        #region 同步名称.
        /// <summary>
        /// 同步名称.
        /// </summary>
        [DisplayName("同步名称")]
        public bool SyncProductName
        {
            get => syncProductName;
            set
            {
                if (syncProductName == value) return;
                syncProductName = value;
                OnPropertyChanged(_核心数据.SyncProductName);
            }
        }
        /// <summary>
        /// Name sync starts enabled, so assigning true to a fresh record raises no event.
        /// </summary>
        private bool syncProductName = true;
        #endregion

        #region 同步库存.
        /// <summary>
        /// 同步库存.
        /// </summary>
        [DisplayName("同步库存")]
        public bool SyncUnitsInStock
        {
            get => syncUnitsInStock;
            set
            {
                if (syncUnitsInStock == value) return;
                syncUnitsInStock = value;
                OnPropertyChanged(_核心数据.SyncUnitsInStock);
            }
        }
        /// <summary>
        /// Stock sync has no initializer, so it starts false and the first assignment of true
        /// notifies.
        /// </summary>
        private bool syncUnitsInStock;
        #endregion

        #region 同步折扣.
        /// <summary>
        /// 同步折扣.
        /// </summary>
        [DisplayName("同步量比折扣")]
        public bool SyncDiscountRatio
        {
            get => syncDiscountRatio;
            set
            {
                if (syncDiscountRatio == value) return;
                syncDiscountRatio = value;
                OnPropertyChanged(_核心数据.SyncDiscountRatio);
            }
        }
        /// <summary>
        /// Discount-ratio sync also starts true, matching name sync.
        /// </summary>
        private bool syncDiscountRatio = true;
        #endregion
    }
}
