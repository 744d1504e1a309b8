/*
 * Gives two narrow mappings of the Suppliers table, and neither lets FreeSql alter the table.
 * SuppliersLite maps the supplier's contact fields and exposes lists of Products and Purchase rows
 * joined on SupplierID. It also has two in-memory values, PIC and Synced, that are serialized but
 * never stored. SuppliersNameOnly reads just the key and CompanyName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DORVOLIO.Models.Entity
{




    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Suppliers", DisableSyncStructure = true)]
    public class SuppliersLite: INotifyPropertyChanged
    {

        /// <summary>
        /// Identity column generated by the database.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int SupplierID { get; set; }



        /// <summary>
        /// Validation fails when the name is null or empty.
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        [JsonProperty]
        public string CompanyName { get; set; }


        [JsonProperty]

        public string ContactName { get; set; }


        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }


        [JsonProperty]
        [Column(StringLength = 50)]
        public string City { get; set; }

        [JsonProperty]
        public string Address { get; set; }
        

        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }


        private string pic;
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC
        {
            get { return pic; }
            // Passes force: true, so every assignment raises PropertyChanged, even when it sets
            // the same value again.
            set { SetProperty(ref pic, value, force: true); }
        }


        /// <summary>
        /// 是否已经同步过了
        /// </summary>
        [Column(IsIgnore = true)]
        [JsonProperty]
        public bool Synced { get; set; }


        #region 导航属性
        /// <summary>
        /// Loads the Products rows whose SupplierID matches this key. Without JsonProperty, opt-in
        /// serialization leaves out this list and Purchases.
        /// </summary>
        [Navigate("SupplierID")]
        public virtual System.Collections.Generic.List<Products> Productss { get; set; }

        [Navigate("SupplierID")]
        public virtual System.Collections.Generic.List<Purchase> Purchases { get; set; }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// Same logic as in the product mapping. With force true the equality check is skipped, and
        /// the value is stored and announced every time.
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
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Suppliers", DisableSyncStructure = true)]
    public class SuppliersNameOnly
    {
        /// <summary>
        /// Has no Required rule, so this mapping does no name validation.
        /// </summary>
        [JsonProperty]
        public string CompanyName { get; set; }


        /// <summary>
        /// Key of the narrow projection, used to match supplier rows when only names are needed.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int SupplierID { get; set; }



    }



}
