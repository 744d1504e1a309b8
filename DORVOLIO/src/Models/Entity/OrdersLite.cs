/*
 * Maps the Orders table as an order header with totals, payment, shipping and tax fields. FreeSql
 * can fill navigations for the customer, the employee and the order lines. Only JsonProperty
 * members cross JSON, so the navigations, MiniOrderId and the in-memory CompanyName, UserID and
 * ShowMore stay out of it. SubTotal, Remark and the Customers, CustomersApp and Employes
 * navigations notify through SetProperty, and changing CustomerID clears Customers.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
   public class OrdersLite : INotifyPropertyChanged
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public DateTime? RequiredDate { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal SubTotal { get => _SubTotal; set => SetProperty(ref _SubTotal, value); }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal NeedPay { get => SubTotal - (Receivd ?? 0); }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Receivd { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; }
        [JsonProperty]


        public int? CustomerID
        {
            get => _CustomerID;
            set
            {
                // An unchanged id returns early. A new id sets Customers to null through its
                // SetProperty setter, which raises PropertyChanged for Customers if one was
                // loaded.
                if (_CustomerID == value)
                    return;
                _CustomerID = value;
                this.Customers = null;
            }
        }
        [JsonProperty]
        public int? EmployeeID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ETotal { get; set; }
        [JsonProperty]
        public int? FacturaID { get; set; }
        [JsonProperty]
        public int? AlbaranID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get => remark; set => SetProperty(ref remark, value); }
        [JsonProperty]
        [Column(StringLength = 60)]
        public string ShipAddress { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ECTotal { get; set; }
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public OrdersfJson fJsons { get; set; }
        [JsonProperty]
        public int? TaxType { get; set; }


        [JsonProperty]
        public bool? TaxInclude { get; set; }


        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? AttachTax { get; set; }
        [JsonProperty]
        public int? OrderType { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string SalesMan { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        public string ShipPostalCode { get; set; }
        [JsonProperty]
        [Column(StringLength = 40)]
        public string ShipName { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Final { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string UUID { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string sn { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string FreePosUserName { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string FreePosRemark { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        public string PostalCode { get; set; }
        /// <summary>
        /// It has no JsonProperty, so FreeSql maps it to the table but opt-in serialization never
        /// writes it to JSON.
        /// </summary>
        public Nullable<int> MiniOrderId { get; set; }
    
    



        /// <summary>
        /// Customers, CustomersApp and Customers1 all resolve through CustomerID, giving three
        /// shapes of the same customer.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual CustomersLite Customers { get => customers; set => SetProperty(ref customers, value); }
      
        private CustomersLite customers;

        [Navigate(nameof(CustomerID))]
        public virtual CustomersApp CustomersApp { get => customersApp; set => SetProperty(ref customersApp, value); }

        /// <summary>
        /// CompanyName, UserID and ShowMore are ignored by FreeSql and lack JsonProperty, so they
        /// exist only in memory.
        /// </summary>
        [Column(IsIgnore = true)]
        public  string CompanyName { get; set; }

        [Column(IsIgnore = true)]
        public string UserID { get; set; }
        public string remark;
        private CustomersApp customersApp;

        [Column(IsIgnore = true)]
        public bool ShowMore { get; set; }

        private decimal _SubTotal;

        private int? _CustomerID;

        [Navigate(nameof(EmployeeID))]
        public virtual Config Employes { get => employes; set => SetProperty(ref employes, value); }
  
        private Config employes;

    

        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1 { get; set; }
        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get; set; }

        /// <summary>
        /// Navigate on a list keyed by OrderID describes a one-to-many link to the OrderDetails
        /// rows whose OrderID matches this order.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual List<OrderDetails> OrderDetailss { get; set; }

        /// <summary>
        /// Stores the value and raises PropertyChanged only when force is set or the default
        /// comparer sees a difference, and returns whether that happened.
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
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    
    }
}
