using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// 用户表
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MiniUsers
    {
        /// <summary>
        /// Identity key, so the database assigns it on insert and any value sent in is not used for
        /// a new row.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string openId { get; set; }

        [Required(ErrorMessage = "登录名不能为空")]
        [StringLength(50, MinimumLength = 1, ErrorMessage = "登录名,最小1位,最大不能超过50位")]
        [JsonProperty]
        public string username { get; set; }

        [Required(ErrorMessage = "密码不能为空")]
        [JsonProperty]
        public string hash { get; set; }

        [Required(ErrorMessage = "显示名不能为空")]
        [JsonProperty]
        public string description { get; set; }

        [JsonProperty]
        public int? SellerID { get; set; }

        private string pic;
        [JsonProperty]
        public string avatar { get; set; } = "https://files.example/files/sample/user_icon.jpg";
        /// <summary>
        /// PIC is not a column, so it is lost on save and only travels in JSON; avatar is the
        /// stored picture value.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty(ref pic, value, force: true); }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;
        [JsonProperty]
        [Column(StringLength = 128, IsIgnore = true)]
        public string timestamp { get; set; }

        /// <summary>
        /// Range passes a null value, so an absent pricetype is valid; only values other than 1 or
        /// 2 fail.
        /// </summary>
        [JsonProperty]
        [Range(typeof(int), "1", "2", ErrorMessage = "用户指定价格 (1 或者 2).")]
        public int? pricetype { get; set; }

        [JsonProperty]
        public string name { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool more { get; set; } = false;

        /// <summary>
        /// Not a column, so token exists only in JSON and is never persisted.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string token { get; set; } = null;

        /// <summary>
        /// Filled with the address rows whose MiniUserID equals this ID; it stays null unless the
        /// query asks FreeSql to include it.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(MiniUsersAddres.MiniUserID))]
        public virtual List<MiniUsersAddres> addres { get; set; }

        /// <summary>
        /// The event raised when a public property is set.
        /// </summary>
        /// <remarks>
        /// This doesn't include protected fields. This allows users
        /// to ignore changes to unimportant properties (say, e.g.
        /// changes to a timestamp property).
        /// </remarks>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Sets the property. Call this from the setter of public properties.
        /// </summary>
        /// <typeparam name="T">The type of the property.</typeparam>
        /// <param name="backingStore">The backing store.</param>
        /// <param name="value">The value.</param>
        /// <param name="propertyName">The property name.</param>
        /// <param name="onChanged">Called when the property is changed.</param>
        /// <returns>
        ///   <c>true</c>, if the value was changed, <c>false</c>, if the existing value matched the
        ///   desired value.
        /// </returns>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            // The equality check is skipped when force is true, so repeated equal assignments
            // still notify.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;

            // onChanged runs before subscribers are notified, so anything it updates is already
            // current when handlers run.
            onChanged?.Invoke();

            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscribers this is a no-op rather than an error.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
