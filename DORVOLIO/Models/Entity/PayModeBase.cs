using System.ComponentModel;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Base of CustomerPay: the amount paid by each pay mode (null = not split yet), with the change
    /// notification of DataTableBase.
    /// </summary>
    public class PayModeBase : DataTableBase
    {
        private decimal? _Cash;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("现金")]
        public decimal? Cash { get => _Cash; set { if (_Cash == value) return; _Cash = value; OnPropertyChanged(nameof(Cash)); } }

        private decimal? _VISA;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("刷卡")]
        public decimal? VISA { get => _VISA; set { if (_VISA == value) return; _VISA = value; OnPropertyChanged(nameof(VISA)); } }

        private decimal? _PayOthers;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("其他")]
        public decimal? PayOthers { get => _PayOthers; set { if (_PayOthers == value) return; _PayOthers = value; OnPropertyChanged(nameof(PayOthers)); } }

        private decimal? _Bank;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("银行")]
        public decimal? Bank { get => _Bank; set { if (_Bank == value) return; _Bank = value; OnPropertyChanged(nameof(Bank)); } }
    }
}
