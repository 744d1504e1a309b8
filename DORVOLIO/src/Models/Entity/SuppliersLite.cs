/*
 * Maps a supplier from the existing Suppliers table, with DisableSyncStructure so FreeSql does not
 * alter it, and serializes only members marked JsonProperty. CompanyName carries a Required rule
 * whose error message applies only when DataAnnotations validation is run, not in the setter. PIC
 * and Synced are ignored by FreeSql but still serialized. Productss and Purchases are loaded
 * through navigation on SupplierID.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in JSON leaves the two navigation lists out of serialized output, because neither is
    /// marked JsonProperty.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Suppliers", DisableSyncStructure = true)]
    public class SuppliersLite : INotifyPropertyChanged
    {
        /// <summary>
        /// 供应商的识别证。
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int SupplierID { get; set; }

        /// <summary>
        /// 公司名称。
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        [JsonProperty]
        public string CompanyName { get; set; }

        /// <summary>
        /// 与供应商名字一起。
        /// </summary>
        [JsonProperty]
        public string ContactName { get; set; }

        /// <summary>
        /// 供应商的电话号码。
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }

        /// <summary>
        /// 供应商的城市。
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string City { get; set; }

        /// <summary>
        /// 供应商的住宅地址。
        /// </summary>
        [JsonProperty]
        public string Address { get; set; }

        /// <summary>
        /// 最后订单日期。
        /// </summary>
        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }

        /// <summary>
        /// 供应商的照片。
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty(ref pic, value, force: true); }
        /// <summary>
        /// PIC's setter forces SetProperty, so even assigning the same picture string raises
        /// PropertyChanged for PIC.
        /// </summary>
        private string pic;

        /// <summary>
        /// 是否已更新到服务器
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;

        /// <summary>
        /// 产品清单
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual List<Products> Productss { get; set; }

        /// <summary>
        /// 订购清单
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual List<Purchase> Purchases { get; set; }

        #region
        /// <summary>
        /// 新增值更新通知事件
        /// </summary>
        /// <typeparam name="T">新增值更新通知事件</typeparam>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            // Only PIC goes through here, and always with force true, so this equality test never
            // stops a call in this class.
            if (!force && System.Collections.Generic.EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            // The field is set first, then onChanged runs, then the event fires, so every handler
            // sees the stored value.
            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            // This is always true for PIC, since force bypasses the early return.
            return true;
        }

        /// <summary>
        /// 数据改变时激发事件。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 触发数据更新通知
        /// </summary>
        /// <param name="propertyName">propertyName</param>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion
    }
}
