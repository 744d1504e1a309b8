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
    /// 产品型号类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Spec: INotifyPropertyChanged
    {
        /// <summary>
        /// Identity key assigned by the database; SpecChildList and SpecList rows refer to it
        /// through their SpecID.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int SpecID { get; set; }
        /// <summary>
        /// Required rejects null and empty strings; StringLength caps the name at 50 with no
        /// minimum beyond that.
        /// </summary>
        [Required(ErrorMessage = "型号名称不能为空")]
        [StringLength(50, ErrorMessage = "型号名称输入过长，不能超过50位")]
        [JsonProperty]
        public string Name { get; set; }
        /// <summary>
        /// Not a column, so ibnumber exists only in JSON.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;

        /// <summary>
        /// Filled with the SpecChildList rows whose SpecID equals this SpecID, only when the query
        /// includes it.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(SpecChildList.SpecID))]
        public virtual List<SpecChildList> childList { get; set; }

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
            // Values are compared with the default equality comparer, so two equal strings count
            // as unchanged and raise no event.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;

            // onChanged runs before the event, so its side effects are visible to subscribers.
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
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
