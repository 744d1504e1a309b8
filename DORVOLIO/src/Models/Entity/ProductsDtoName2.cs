/*
 * Reads just the id and a name from the existing Products table, with DisableSyncStructure keeping
 * FreeSql from changing that table, and serves as the ProductsA navigation target in
 * MiniOrderDetails. Setting ProductName2 to a different string raises PropertyChanged through
 * SetProperty.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsDtoName2 : INotifyPropertyChanged
    {
        /// <summary>
        /// 产品的识别证。
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [JsonProperty]
        public string ProductName2 { get => productName2; set => SetProperty(ref productName2, value); }
        /// <summary>
        /// Backing field for ProductName2. The string comparison in SetProperty is ordinal and
        /// case-sensitive, so changing "Tea" to "tea" notifies but "Tea" to "Tea" does not.
        /// </summary>
        private string productName2;

        #region
        /// <summary>
        /// 新增值更新通知事件
        /// </summary>
        /// <typeparam name="T">新增值更新通知事件</typeparam>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            if (!force && System.Collections.Generic.EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            // The field is written before handlers run, so they read the new name.
            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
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
