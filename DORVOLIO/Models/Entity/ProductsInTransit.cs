using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 货源
    /// </summary>
    [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
    public class ProductsInTransit : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _ProductID;
        private string _UserCode;
        private string _BarCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _ArrivalDate;
        private int? _ExpiryDays;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _OrderQuantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _BatchCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _AddDate = DateTime.Now;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _PricePurchase;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SupplierName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Remark;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _LastDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _ModifyDate = DateTime.Now;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Hide;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProductsNamePriceStock _ProductsNamePrices;

        /// <summary>
        /// 主键ID
        /// </summary>
        [ExcelIgnore]
        [ColumnAttribute(IsIdentity = true, IsPrimary = true)]
        public int ID
        {
            get => _ID;
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                this.OnPropertyChanged(PropertyNames.ID);
            }
        }

        [AutoGenerateColumn(Visible = false)]
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [DisplayName("商品ID")]
        [ExcelIgnore]
        public int? ProductID
        {
            get => _ProductID;
            set
            {
                if (_ProductID == value)
                    return;
                _ProductID = value;
                OnPropertyChanged(PropertyNames.ProductID);
            }
        }

        [ColumnAttribute(IsIgnore = true)]
        [JsonProperty]
        [DisplayName("货号")]
        public string UserCode
        {
            get => this.ProductsNamePrices?.UserCode ?? "";
            set
            {
                if (string.Equals(_UserCode, value, StringComparison.Ordinal))
                    return;
                _UserCode = value;
                OnPropertyChanged(PropertyNames.UserCode);
            }
        }

        [ColumnAttribute(IsIgnore = true)]
        [JsonProperty]
        [DisplayName("条码")]
        public string BarCode
        {
            get => this.ProductsNamePrices?.BarCode ?? "";
            set
            {
                if (string.Equals(_BarCode, value, StringComparison.Ordinal))
                    return;
                _BarCode = value;
                OnPropertyChanged(PropertyNames.BarCode);
            }
        }

        [ColumnAttribute(IsIgnore = true)]
        [JsonProperty]
        [DisplayName("名称")]
        public string ProductName
        { //只读
            get => this.ProductsNamePrices?.ProductName ?? "";
            set
            {
                if (string.Equals(ProductName, value, StringComparison.Ordinal))
                    return;
                OnPropertyChanged(PropertyNames.ProductName);
            }
        }

        [DisplayName("库存")]
        [JsonProperty]
        [ColumnAttribute(IsIgnore = true)]
        public int UnitsInStock
        {
            get
            {
                return (int)(this.ProductsNamePrices?.UnitsInStock ?? 0);
            }
            set
            {
                if (this.UnitsInStock == value)
                    return;
                OnPropertyChanged(PropertyNames.UnitsInStock);
            }
        }

        [DisplayName("到货日期")]
        [JsonProperty]
        public DateTime? ArrivalDate
        {
            get => _ArrivalDate;
            set
            {
                if (_ArrivalDate == value)
                    return;

                _ArrivalDate = value;
                _ExpiryDays = null;
                OnPropertyChanged(PropertyNames.ArrivalDays);
                OnPropertyChanged(PropertyNames.ArrivalDate);

            }
        }

        [JsonProperty]
        [ColumnAttribute(IsIgnore = true)]
        [DisplayName("到货天数")]
        public int? ArrivalDays
        {
            get
            {
                _ExpiryDays ??= this.ArrivalDate.HasValue ? (int?)(this.ArrivalDate.Value - DateTime.Now).Days : null;
                return _ExpiryDays;
            }
            set
            {
                if (ArrivalDays == value)
                    return;
                _ExpiryDays = value;
                this.OnPropertyChanged(PropertyNames.ArrivalDays);
            }
        }

        [DisplayName("数量")]
        public int Quantity
        {
            get => _Quantity;
            set
            {
                if (_Quantity == value)
                    return;
                _Quantity = value;
                OnPropertyChanged(PropertyNames.PlanStock);
                OnPropertyChanged(PropertyNames.Quantity);
            }
        }

        [DisplayName("订货数量")]
        public int? OrderQuantity
        {
            get => _OrderQuantity;
            set
            {
                if (_OrderQuantity == value)
                    return;
                _OrderQuantity = value;
                OnPropertyChanged(PropertyNames.OrderQuantity);
            }
        }

        [DisplayName("库存+在途")]
        [JsonProperty]
        [ColumnAttribute(IsIgnore = true)]
        public int PlanStock
        {
            get
            {
                return (int)(this.ProductsNamePrices?.UnitsInStock ?? 0) + Quantity;
            }
            set
            {
                if (this.PlanStock == value)
                    return;
                OnPropertyChanged(PropertyNames.PlanStock);
            }
        }

        [JsonProperty]
        [ColumnAttribute(StringLength = 128)]
        [DisplayName("批次")]
        [ExcelIgnore]
        public string BatchCode
        {
            get => _BatchCode;
            set
            {
                if (string.Equals(_BatchCode, value, StringComparison.Ordinal))
                    return;
                _BatchCode = value;
                OnPropertyChanged(PropertyNames.BatchCode);
            }
        }

        [DisplayName("进价")]
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,4)")]
        [ExcelIgnore]
        public decimal? PricePurchase
        {
            get => _PricePurchase;
            set
            {
                if (_PricePurchase == value)
                    return;
                _PricePurchase = value;
                OnPropertyChanged(PropertyNames.PricePurchase);
            }
        }

        [JsonProperty]
        [DisplayName("供应商")]
        [ExcelIgnore]
        public string SupplierName
        {
            get => _SupplierName;
            set
            {
                if (string.Equals(_SupplierName, value, StringComparison.Ordinal))
                    return;
                _SupplierName = value;
                OnPropertyChanged(PropertyNames.SupplierName);
            }
        }

        [JsonProperty]
        [ColumnAttribute(StringLength = -1)]
        [ExcelIgnore]
        public string Remark
        {
            get => _Remark;
            set
            {
                if (string.Equals(_Remark, value, StringComparison.Ordinal))
                    return;
                _Remark = value;
                OnPropertyChanged(PropertyNames.Remark);
            }
        }

        [DisplayName("添加日期")]
        [JsonProperty]
        [ExcelIgnore]
        public DateTime AddDate
        {
            get => _AddDate;
            set
            {
                if (_AddDate == value)
                    return;
                _AddDate = value;
                OnPropertyChanged(PropertyNames.AddDate);
            }
        }

        [DisplayName("最后使用")]
        [JsonProperty]
        [ExcelIgnore]
        public DateTime? LastDate
        {
            get => _LastDate;
            set
            {
                if (_LastDate == value)
                    return;
                _LastDate = value;
                OnPropertyChanged(PropertyNames.LastDate);
            }
        }

        [DisplayName("编辑日期")]
        [JsonProperty]
        [ExcelIgnore]
        public DateTime ModifyDate
        {
            get => _ModifyDate;
            set
            {
                if (_ModifyDate == value)
                    return;
                _ModifyDate = value;
                OnPropertyChanged(PropertyNames.ModifyDate);
            }
        }

        [DisplayName("隐藏")]
        [JsonProperty]
        [ExcelIgnore]
        public bool Hide
        {
            get => _Hide;
            set
            {
                if (_Hide == value)
                    return;
                _Hide = value;
                OnPropertyChanged(PropertyNames.Hide);
            }
        }

        [AutoGenerateColumn(Visible = false)]
        [Navigate(nameof(ProductID))]
        [DisplayName("商品")]
        [ExcelIgnore]
        public virtual ProductsNamePriceStock ProductsNamePrices
        {
            get => _ProductsNamePrices;
            set
            {
                if (Equals(_ProductsNamePrices, value))
                    return;
                _ProductsNamePrices = value;
                OnPropertyChanged(PropertyNames.UserCode);
                OnPropertyChanged(PropertyNames.BarCode);
                OnPropertyChanged(PropertyNames.ProductName);
                OnPropertyChanged(PropertyNames.UnitsInStock);
                OnPropertyChanged(PropertyNames.PlanStock);
                OnPropertyChanged(PropertyNames.ProductsNamePrices);
            }
        }
        [GeneratedCode("PropertyChanged.Fody", "4.1.0.0")]
        public event PropertyChangedEventHandler PropertyChanged;
        [GeneratedCode("PropertyChanged.Fody", "4.1.0.0")]
        [DebuggerNonUserCode]
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        [GeneratedCode("PropertyChanged.Fody", "4.1.0.0")]
        [DebuggerNonUserCode]
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            this.PropertyChanged?.Invoke(this, eventArgs);
        }
    }


    /// <summary>
    /// 下载模板
    /// </summary>
    public class ProductInTransitTemplate : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _ArrivalDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Remark = "[双击添加商品资料]";

        [DisplayName("货号")]
        public string UserCode
        {
            get => _UserCode;
            set
            {
                if (string.Equals(_UserCode, value, StringComparison.Ordinal))
                    return;
                _UserCode = value;
                OnPropertyChanged(PropertyNames.UserCode);
            }
        }

        [DisplayName("数量")]
        public int Quantity
        {
            get => _Quantity;
            set
            {
                if (_Quantity == value)
                    return;
                _Quantity = value;
                OnPropertyChanged(PropertyNames.Quantity);
            }
        }

        [DisplayName("日期")]
        public DateTime ArrivalDate
        {
            get => _ArrivalDate;
            set
            {
                if (_ArrivalDate == value)
                    return;
                _ArrivalDate = value;
                OnPropertyChanged(PropertyNames.ArrivalDate);
            }
        }

        [DisplayName("备注")]
        [ExcelIgnore]
        public string Remark
        {
            get => _Remark;
            set
            {
                if (string.Equals(_Remark, value, StringComparison.Ordinal))
                    return;
                _Remark = value;
                OnPropertyChanged(PropertyNames.Remark);
            }
        }

        [GeneratedCode("PropertyChanged.Fody", "4.1.0.0")]
        public event PropertyChangedEventHandler PropertyChanged;
        [GeneratedCode("PropertyChanged.Fody", "4.1.0.0")]
        [DebuggerNonUserCode]
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        [GeneratedCode("PropertyChanged.Fody", "4.1.0.0")]
        [DebuggerNonUserCode]
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            this.PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
