/*
 * Maps the "CategoriesParents" table. It uses the same picture notification and in-memory Synced
 * flag as the category entity. Unlike the other entities, it does not set DisableSyncStructure, so
 * FreeSql's structure sync applies to this table when sync is enabled. Only PIC raises
 * PropertyChanged; the name and identity key are plain auto-properties.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptOut), Table(Name = "CategoriesParents")]
    public class CategoriesParents : INotifyPropertyChanged
    {

        [JsonProperty, Column(StringLength = 50)]
        public string CategoryParentName { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int CategoryParentID { get; set; }

        [JsonProperty, Column(IsIgnore = true)]
        public string PIC
        {
            get => pic;
            set
            {
                // Every assignment notifies, including one that repeats the current value, because
                // force skips the equality check.
                SetProperty(ref pic, value, force: true);
            }
        }

        [JsonProperty, Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;

        /// <summary>
        /// The backing field for PIC; it is never written to the database because the property is
        /// ignored by FreeSql.
        /// </summary>
        private string pic;

        protected bool SetProperty<T>(ref T backingStore, T value,
       [CallerMemberName] string propertyName = "",
       Action onChanged = null, bool force = false)
        {
            // Skipped when force is true, so a forced call always reaches the event.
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
