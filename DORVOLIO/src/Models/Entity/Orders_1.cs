/*
 * Describes an order row that FreeSql reads from the "Orders" table, with structure sync turned
 * off, and that Newtonsoft.Json serializes through [JsonProperty]. SetProperty and
 * OnPropertyChanged support INotifyPropertyChanged. Several properties get default values when an
 * instance is constructed.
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
    /// 单据表
    /// </summary>
    [Table(Name = "Orders", DisableSyncStructure = true)]

    public class OrdersNewDto : INotifyPropertyChanged
    {



        [JsonProperty]
        public int OrderID { get; set; }


        [JsonProperty]
        public decimal? AttachTax { get; set; }



        /// <summary>
        /// Because of IsIgnore, FreeSql maps no column to this object, so it only travels in JSON;
        /// fjson below is the mapped string column.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public OrdersfJson fJsons { get; set; }

        [JsonProperty]
        public string fjson { get; set; }

        [JsonProperty]
        public int? OrderType { get; set; }

        [JsonProperty]
        public string SalesMan { get; set; }
        protected bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
            Action onChanged = null,
            bool force = false)
        {

            // Unless force is true, an equal value ends the call with false: no store, no
            // callback, no event. For example, setting "A" over "A" changes nothing.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value)) return false;

            backingStore = value;

            // The callback runs after the new value is stored and before PropertyChanged is
            // raised, so it already sees the new value.
            onChanged?.Invoke();

            OnPropertyChanged(propertyName);

            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Listeners get the caller's member name, which CallerMemberName supplies when no name
            // is passed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [JsonProperty]
        public string Status { get; set; } = "服务中";


        [JsonProperty]
        public int? EmployeeID { get; set; } = 1;


        [JsonProperty]
        public bool? TaxInclude { get; set; } = true;

        [JsonProperty]
        public int? TaxType { get; set; } = 0;


        /// <summary>
        /// DateTime.Now is read once per instance when it is constructed, in local time. JSON that
        /// omits OrderDate leaves this construction-time value in place.
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate { get; set; } = DateTime.Now;


    }




}
