/*
 * Maps part of the Products table through FreeSql and serializes, with Json.NET, only the members
 * marked JsonProperty. DisableSyncStructure stops FreeSql from changing the table to match this
 * class. Setting ProductName2 or OptionS1 goes through SetProperty, which raises PropertyChanged
 * only when the stored value actually changes.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// A narrow mapping of the Products table: only the key, ProductName2, OptionS1 and the supplier
    /// are read, written or serialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsDtoName2:INotifyPropertyChanged
    {

        /// <summary>
        /// Identity column whose value the database generates, so inserts leave it out.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }


        private String productName2;
        [JsonProperty]
        public string ProductName2
        {
            get { return productName2; }
            // Assigning the value already held raises no PropertyChanged event.
            set { SetProperty(ref productName2, value); }
        }

        private string optionS1;
        [JsonProperty]
        public string OptionS1
        {
            get { return optionS1; }
            set { SetProperty(ref optionS1, value); }
        }

        /// <summary>
        /// The supplier of the product, printed on A4 documents with supplier names.
        /// </summary>
        [JsonProperty]
        public int? SupplierID { get; set; }

        /// <summary>
        /// Joins to Suppliers through the SupplierID key. It has no JsonProperty, so opt-in
        /// serialization leaves it out.
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual Suppliers Suppliers { get; set; }




        #region INotifyPropertyChanged

        /// <summary>
        /// Unless force is set, compares the old and new values with the default equality comparer
        /// and returns false when they match. On a change it stores the value, runs onChanged, then
        /// raises PropertyChanged and returns true. CallerMemberName fills in the calling setter's
        /// name, for example "OptionS1".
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
            // The null-conditional call means a change with no subscribers raises nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }




        #endregion

    }



}
