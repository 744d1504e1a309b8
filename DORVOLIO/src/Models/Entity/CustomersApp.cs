/*
 * Describes a customer row for FreeSql mapping and JSON transfer. Its Required attributes reject a
 * missing company name, phone, address, city, region or postal code when DataAnnotations
 * validation runs. Only CompanyName routes its setter through SetProperty, so it is the one
 * property whose changes reach PropertyChanged listeners; the others are plain auto-properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// There is no JsonObject(OptIn) attribute here, so Json.NET serializes every public property
    /// by default and the JsonProperty markers do not narrow the output.
    /// </summary>
    public  class CustomersApp : INotifyPropertyChanged
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public Int32 CustomerID { get; set; }
        [JsonProperty]
        [Required(ErrorMessage = "名称不能为空！")]
        public String CompanyName
        {
            get => _CompanyName;
            // The name is passed explicitly and force is false, so assigning a string equal to the
            // current one raises no notification.
            set => this.SetProperty(ref this._CompanyName, value, nameof(CompanyName), default(Action), false);
        }
        private String _CompanyName;
        [JsonProperty]
        [Column(StringLength = 50)]
        public String TaxNumber { get; set; }
        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        [Required(ErrorMessage = "电话不能为空！")]
        public String Phone { get; set; }
        [JsonProperty]

        [Required(ErrorMessage = "地址不能为空！")]
        public String Address { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        [Required(ErrorMessage = "城市不能为空！")]
        public String City { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        [Required(ErrorMessage = "地区不能为空！")]

        public String Region { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        [Required(ErrorMessage = "邮编不能为空！")]

        public String PostalCode { get; set; }
        [JsonProperty]

        public String ContactName { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public String VIPID { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string UUID { get; set; }
			
		/// <summary>
		/// When force is false and the default comparer finds the values equal, returns false and
		/// leaves the field untouched. Otherwise it stores the value, runs onChanged, raises
		/// PropertyChanged and returns true, so listeners always read the new value.
		/// </summary>
		protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", Action onChanged = null, bool force = false)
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
            // Copying the handler to a local first means an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
