/*
 * Bindable record of one service done for a customer, with date, title, texts, charge, duration in
 * minutes and the handling employee. Each property setter returns early when the value is
 * unchanged, and otherwise stores it and calls OnPropertyChanged from DataTableBase, so bound
 * tables refresh only on real changes. Only ID, CustomerID, CustomerName and Employee carry
 * JsonProperty, so opt-in serialization leaves the other fields out of JSON.
 */
using System;
using System.ComponentModel;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 服务项目
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ServiceItem : DataTableBase
    {
        private Guid id;
        /// <summary>
        /// Set when the object is constructed, so a new item defaults to the current local time
        /// rather than DateTime.MinValue.
        /// </summary>
        private DateTime serviceDate = DateTime.Now;
        private string title;
        private string description;
        private string details;
        private decimal serviceCharge;
        private int duration;
        private int customerID;
        private string customerName;
        private string employee;

        /// <summary>
        /// The Guid key is mapped to a 36-character string column, which fits the hyphenated text
        /// form of a Guid.
        /// </summary>
        [JsonProperty]
        [Column(MapType = typeof(string), StringLength = 36)]
        public Guid ID
        {
            get => id;
            set
            {
                // Early return skips notification when the value is unchanged; every setter below
                // repeats the same guard.
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DisplayName("日期")]
        public DateTime ServiceDate
        {
            get => serviceDate;
            set
            {
                if (serviceDate == value) return;
                serviceDate = value;
                OnPropertyChanged(nameof(ServiceDate));
            }
        }
        [DisplayName("标题")]
        public string Title
        {
            get => title;
            set
            {
                if (title == value) return;
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }
        [DisplayName("内容")]
        [ExporterHeader(DisplayName = "内容")]
        public string Description
        {
            get => description;
            set
            {
                if (description == value) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        [DisplayName("详细信息")]
        public string Details
        {
            get => details;
            set
            {
                if (details == value) return;
                details = value;
                OnPropertyChanged(nameof(Details));
            }
        }
        /// <summary>
        /// Held as decimal, so sums of charges avoid binary floating-point rounding.
        /// </summary>
        [DisplayName("费用")]
        public decimal ServiceCharge
        {
            get => serviceCharge;
            set
            {
                if (serviceCharge == value) return;
                serviceCharge = value;
                OnPropertyChanged(nameof(ServiceCharge));
            }
        }
        /// <summary>
        /// Stored as whole minutes, as the display name says; for example, 90 means an hour and a
        /// half.
        /// </summary>
        [DisplayName("时长:分钟")]
        public int Duration
        {
            get => duration;
            set
            {
                if (duration == value) return;
                duration = value;
                OnPropertyChanged(nameof(Duration));
            }
        }
        /// <summary>
        /// Hidden from generated table columns, yet still serialized to JSON alongside
        /// CustomerName.
        /// </summary>
        [AutoGenerateColumn(Order = 2,Visible = false)]
        [JsonProperty]
        [DisplayName("客户ID")]
        public int CustomerID
        {
            get => customerID;
            set
            {
                if (customerID == value) return;
                customerID = value;
                OnPropertyChanged(nameof(CustomerID));
            }
        }
        [DisplayName("客户")]
        [JsonProperty]
        public string CustomerName
        {
            get => customerName;
            set
            {
                if (customerName == value) return;
                customerName = value;
                OnPropertyChanged(nameof(CustomerName));
            }
        }
        /// <summary>
        /// Order = 0 places the handler column ahead of columns with higher Order values, such as
        /// CustomerID's 2.
        /// </summary>
        [DisplayName("经手人")]
        [JsonProperty]
        [AutoGenerateColumn(Order = 0)]
        public string Employee
        {
            get => employee;
            set
            {
                if (employee == value) return;
                employee = value;
                OnPropertyChanged(nameof(Employee));
            }
        }
    }    
}
