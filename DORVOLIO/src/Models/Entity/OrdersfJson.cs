using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Also mapped to the Orders table, with structure sync disabled.
    /// </summary>
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersfJson : INotifyPropertyChanged
    {

        [JsonProperty]
        public string myTag { get; set; }

        protected bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
            Action onChanged = null,
            bool force = false)
        {

            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value)) return false;

            backingStore = value;

            onChanged?.Invoke();

            OnPropertyChanged(propertyName);

            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
