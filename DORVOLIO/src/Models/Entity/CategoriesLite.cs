/*
 * Maps a row of the "Categories" table for FreeSql and serializes it with Json.NET, raising
 * PropertyChanged only when the picture string is assigned. DisableSyncStructure stops FreeSql's
 * structure sync from creating or altering this table. PIC and Synced are ignored by FreeSql, so
 * they exist only in memory and in JSON. All other properties are plain auto-properties that raise
 * no change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptOut), Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesLite : INotifyPropertyChanged
    {
        [JsonProperty, Column(IsIdentity = true)]
        public int CategoryID { get; set; }

        [JsonProperty, Required(ErrorMessage = "类名不能为空"), Column(StringLength = 50)]
        public string CategoryName { get; set; }

        [JsonProperty, Column(StringLength = 200)]
        public string CategoryName2 { get; set; }

        /// <summary>
        /// In FreeSql a StringLength of -1 maps to the database's unlimited text type instead of a
        /// fixed length.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Description { get; set; }

        [JsonProperty, Column(StringLength = 200)]
        public string Reserve_function { get; set; }

        private string pic;

        [JsonProperty, Column(StringLength = 3000)]
        public string type1 { get; set; }

        [JsonProperty, Column(IsIgnore = true)]
        public string PIC { get => pic;
            set {
                // force: true raises PropertyChanged("PIC") even when the same string is assigned
                // again.
                SetProperty(ref pic, value, force:true);
            }
        }

        [JsonProperty, Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;

        [JsonProperty]
        public int? SellerID { get; set; }

        [JsonProperty]
        public bool? PrintCookTicket { get; set; }
        /// <summary>
        /// These properties have no JsonProperty, but MemberSerialization.OptOut still serializes
        /// every public property that is not marked JsonIgnore.
        /// </summary>
        public bool? PrintCookTicket2 { get; set; }
        public bool? PrintCookTicketII { get; set; }
        public int? PrintGroup { get; set; }

        /// <summary>
        /// Returns false without storing anything when the value is equal and not forced. Otherwise
        /// it stores the value, runs onChanged, then raises the event for the calling property's
        /// name.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value,
       [CallerMemberName] string propertyName = "",
       Action onChanged = null, bool force = false)
        {
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
