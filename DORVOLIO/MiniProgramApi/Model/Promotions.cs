using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// Only members marked JsonProperty are serialized; PIC changes raise PropertyChanged through
    /// INotifyPropertyChanged.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Promotions : INotifyPropertyChanged
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int PromotionID { get; set; }//活动ID

        [Required(ErrorMessage = "活动名称不能为空")]
        [StringLength(50, ErrorMessage = "活动名称输入过长，不能超过50位")]
        [JsonProperty]
        public string name { get; set; }//活动名称

        [JsonProperty]
        public string description { get; set; }//活动信息

        [JsonProperty]
        public int? minPrice { get; set; }

        [JsonProperty]
        public int? sellCount { get; set; }

        /// <summary>
        /// Both dates are nullable and nothing in this model compares them, so either or both may
        /// be absent.
        /// </summary>
        [JsonProperty]
        public DateTime? StartDate { get; set; }//开始时间

        [JsonProperty]
        public DateTime? ExipDate { get; set; }//结束日期


        /// <summary>
        /// The four promotion flags are independent booleans; this model allows any combination of
        /// them.
        /// </summary>
        [JsonProperty]
        public bool BuyFiveGetDiscount { get; set; }//买5个送折扣

        [JsonProperty]
        public bool BuyFiveGetPriceEspecial { get; set; }//买5个享受特别价

        [JsonProperty]
        public bool AmountMReducesN { get; set; }//钱数钱照N减

        [JsonProperty]
        public bool BuyFiveGetOneFree { get; set; }//买五个送一个

        /// <summary>
        /// decimal(19,4) keeps four fractional digits, so 12.5 stores as 12.5000 and a fifth
        /// decimal does not fit.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ReducesSource { get; set; }//满X元

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ReducesTarget { get; set; }//减N元

        /// <summary>
        /// Non-nullable double, so a missing JSON value becomes 0 and is stored as 0, never null.
        /// </summary>
        [JsonProperty]
        public double QuantitySource { get; set; } //5免1买5送1

        [JsonProperty]
        public double QuantityTarget { get; set; } //5免1买5送1
     
        /// <summary>
        /// Filled with the PromotionProducts rows whose PromotionID equals this PromotionID.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(PromotionProducts.PromotionID))]
        public virtual List<PromotionProducts> promotionProducts { get; set; }



        private string pic;
        /// <summary>
        /// Unlike the other models, PIC here has no IsIgnore, so it is a stored column and also
        /// raises PropertyChanged on every set because of force.
        /// </summary>
        [JsonProperty]
        public string PIC { get => pic; set => SetProperty(ref pic, value,force: true); }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;
        [JsonProperty]
        [Column(StringLength = 128, IsIgnore = true)]
        public string timestamp { get; set; }


        /// <summary>
        /// Not a column, so ibnumber exists only in JSON.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;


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
            // force bypasses the equality check so every assignment notifies.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;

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
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
