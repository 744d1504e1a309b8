using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SellerPics

    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int? SellerID { get; set; }
        /// <summary>
        /// Pic is a stored column but has no JsonProperty, so under opt-in serialization it is
        /// never sent or read from JSON.
        /// </summary>
        public string Pic { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty(ref pic, value, force: true); }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;
        /// <summary>
        /// IsIgnore keeps timestamp out of the table, so its StringLength sets no column size.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128, IsIgnore = true)]
        public string timestamp { get; set; }

        private string pic;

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
            // With force false, equal values, including null to null, return false and raise
            // nothing.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;

            // onChanged runs before PropertyChanged is raised.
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
