using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Sage
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "EMBFOOD.ZSOHNAPP", DisableSyncStructure = true)]
    public class sage_PROTO_ZSOHNAPP_Full : sage_PROTO_ZSOHNAPP
    {
        /// <summary>
        /// Names for the members declared in this class; ci here resolves to this nested class.
        /// </summary>
        public class ci
        {
            public const string CREDATTIM_0 = "CREDATTIM_0";
            public const string CREUSR_0 = "CREUSR_0";
            public const string ORDERDATE_0 = "ORDERDATE_0";
            public const string ORDERID_0 = "ORDERID_0";
            public const string UPDTICK_0 = "UPDTICK_0";
            public const string UPDUSR_0 = "UPDUSR_0";
        }
        /// <summary>
        /// DateTime fields default to DateTime.MinValue until assigned, so an unset date shows that
        /// value rather than null.
        /// </summary>
        private DateTime _creDatTim;
        private DateTime _orderDate;
        private string _creUsr;
        private string _orderId;
        private int _updTick;
        private string _updUsr;

        [JsonProperty]
        [DisplayName("收单日期")]
        public DateTime CREDATTIM_0
        {
            get { return _creDatTim; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so a value that differs only in
                // Kind does not raise the notification.
                if (DateTime.Equals(this._creDatTim, value)) return;
                this._creDatTim = value;
                this.OnPropertyChanged(ci.CREDATTIM_0);
            }
        }

        [JsonProperty]
        [DisplayName("日期")]
        public DateTime ORDERDATE_0
        {
            get { return _orderDate; }
            set
            {
                if (DateTime.Equals(this._orderDate, value)) return;
                this._orderDate = value;
                this.OnPropertyChanged(ci.ORDERDATE_0);
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [Column(StringLength = 5, IsNullable = false)]
        [DisplayName("收单人")]
        public string CREUSR_0
        {
            get { return _creUsr; }
            set
            {
                if (string.Equals(this._creUsr, value, StringComparison.Ordinal)) return;
                this._creUsr = value;
                this.OnPropertyChanged(ci.CREUSR_0);
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [Column(StringLength = 20, IsNullable = false)]
        public string ORDERID_0
        {
            get { return _orderId; }
            set
            {
                if (string.Equals(this._orderId, value, StringComparison.Ordinal)) return;
                this._orderId = value;
                this.OnPropertyChanged(ci.ORDERID_0);
            }
        }

        /// <summary>
        /// Hidden integer with no column attribute, so FreeSql maps it by its property name and
        /// type.
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        public int UPDTICK_0
        {
            get { return _updTick; }
            set
            {
                if (this._updTick == value) return;
                this._updTick = value;
                this.OnPropertyChanged(ci.UPDTICK_0);
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [Column(StringLength = 5, IsNullable = false)]
        public string UPDUSR_0
        {
            get { return _updUsr; }
            set
            {
                if (string.Equals(this._updUsr, value, StringComparison.Ordinal)) return;
                this._updUsr = value;
                this.OnPropertyChanged(ci.UPDUSR_0);
            }
        }
    }
}
