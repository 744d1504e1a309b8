/*
 * Maps the "Config" table, where each row holds one user's login, permission flags, report
 * switches and language, keyed by the identity EmployeeID. Almost every setter goes through
 * SetProperty without force, so bound views are notified only when a value actually changes. PIC
 * is the exception and notifies on every assignment. UserPW, Synced, SellerID and the key are
 * plain auto-properties and raise no events. ExpenseIncomes lets FreeSql load this user's
 * ExpenseIncome rows through EmployeeID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptOut), Table(Name = "Config",DisableSyncStructure =true)]
    public class ConfigLite: INotifyPropertyChanged
    {
        /// <summary>
        /// Identity key assigned by the database, and the value that ExpenseIncome rows reference
        /// through the navigation below.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int EmployeeID { get; set; }

        private string userID;

        [JsonProperty, Column(StringLength = 50)]
        public string UserID {
            get { return userID; }
            set {
                SetProperty(ref userID, value);
            }
        }

        /// <summary>
        /// Unlike UserID, this is an auto-property, so changing it raises no PropertyChanged.
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string UserPW { get; set; }
        private bool editCustomer;

        [JsonProperty]
        public bool EditCustomer { get => editCustomer;
            set { SetProperty(ref editCustomer, value); }
        }

        private bool editProduct;

        [JsonProperty]
        public bool EditProduct { get => editProduct;
            set { SetProperty(ref editProduct, value); }
        }

        /// <summary>
        /// For a nullable flag the default comparer treats null and false as different. Setting it
        /// from null to false raises the event, while setting it from false to false does not.
        /// </summary>
        private bool? authority_Vouchers;

        [JsonProperty]
        public bool? Authority_Vouchers { get => authority_Vouchers;
            set { SetProperty(ref authority_Vouchers, value); }
        }

        private bool orderList;

        [JsonProperty]
        public bool OrderList { get => orderList;
            set { SetProperty(ref orderList, value); }
        }

        private bool reportDay;

        [JsonProperty]
        public bool ReportDay { get => reportDay;
            set { SetProperty(ref reportDay, value); }
        }

        private bool reportMonth;

        [JsonProperty]
        public bool ReportMonth { get => reportMonth;
            set { SetProperty(ref reportMonth, value); }
        }

        private bool reportHide;

        [JsonProperty]
        public bool ReportHide { get => reportHide;
            set { SetProperty(ref reportHide, value); }
        }

        private bool? customerPay;

        [JsonProperty]
        public bool? CustomerPay { get => customerPay;
            set { SetProperty(ref customerPay, value); }
        }

        private bool delDB;

        [JsonProperty]
        public bool DelDB { get => delDB;
            set { SetProperty(ref delDB, value); }
        }

        private bool configK;

        /// <summary>
        /// The property is named ConfigK in code but read from and written to a column named
        /// "Config".
        /// </summary>
        [JsonProperty, Column(Name = "Config")]
        public bool ConfigK { get => configK;
            set { SetProperty(ref configK, value); }
        }

        private string language;

        [JsonProperty, Column(StringLength = 50)]
        public string Language { get => language;
            set { SetProperty(ref language, value); }
        }

        private string _fjson;

        [JsonProperty, Column(StringLength = 3000)]
        public string fjson { get => _fjson; set { SetProperty(ref _fjson, value); } }

        /// <summary>
        /// Nullable integers compare the same way as the nullable flags, so null to 0 notifies but
        /// 0 to 0 does not.
        /// </summary>
        private int? productionRecord;

        [JsonProperty]
        public int? ProductionRecord { get => productionRecord;
            set { SetProperty(ref productionRecord, value); }
        }

        private int? feePaymentRecord;

        [JsonProperty]
        public int? FeePaymentRecord { get => feePaymentRecord;
            set { SetProperty(ref feePaymentRecord, value); }
        }

        private int? salesRecord;

        [JsonProperty]
        public int? SalesRecord { get => salesRecord;
            set { SetProperty(ref salesRecord, value); }
        }

        private bool? user_hide;

        [JsonProperty]
        public bool? User_hide { get => user_hide;
            set { SetProperty(ref user_hide, value); }
        }

        private bool _webaut;

        [JsonProperty]
        public bool webaut { get => _webaut; set { SetProperty(ref _webaut, value); } }

        private string pic;

        /// <summary>
        /// IsIgnore keeps PIC out of FreeSql's mapping, while JsonProperty still includes it in
        /// serialized JSON.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public string PIC
        {
            get => pic;
            set
            {
                SetProperty(ref pic, value, force: true);
            }
        }

        /// <summary>
        /// Defaults to false on every new instance and is never loaded from the database, because
        /// FreeSql ignores it.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;

        [JsonProperty]
        public int? SellerID { get; set; }

        /// <summary>
        /// FreeSql one-to-many navigation: the bound name EmployeeID is the ExpenseIncome property
        /// matched against this row's key. Being virtual allows FreeSql to lazy-load it when lazy
        /// loading is enabled.
        /// </summary>
        [Navigate(nameof(EmployeeID))]
        public virtual List<ExpenseIncome> ExpenseIncomes { get; set; }

        protected bool SetProperty<T>(ref T backingStore, T value,
       [CallerMemberName] string propertyName = "",
       Action onChanged = null, bool force = false)
        {
            // For example, assigning UserID "a" when it already holds "a" returns false here and
            // raises nothing.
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
