/*
 * Status row for the EMBFOOD.ZSOHNAPP table. DisableSyncStructure stops FreeSql from creating or
 * altering that table's structure. Setters follow the same early-return-then-notify pattern with
 * names from ci. Under OptIn serialization, ESTADO is the only member declared here that is marked
 * JsonProperty, so APPORDERID and ORDERID are left out of JSON.
 */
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
    public class sage_PROTO_ZSOHNAPP_Dto : DataTableBase
    {
        public class ci
        {
            public const string APPORDERID = "APPORDERID";
            public const string ESTADO = "ESTADO";
            public const string ORDERID = "ORDERID";
        }
        /// <summary>
        /// String fields have no initializer and start as null.
        /// </summary>
        private string _appOrderId;
        private string _estado;
        private int _orderId;

        public string APPORDERID
        {
            get { return _appOrderId; }
            set
            {
                if (string.Equals(this._appOrderId, value, StringComparison.Ordinal)) return;
                this._appOrderId = value;
                this.OnPropertyChanged(ci.APPORDERID);
            }
        }

        [JsonProperty]
        [Column(StringLength = 10, IsNullable = false)]
        [DisplayName("状态")]
        public string ESTADO
        {
            get { return _estado; }
            set
            {
                if (string.Equals(this._estado, value, StringComparison.Ordinal)) return;
                this._estado = value;
                this.OnPropertyChanged(ci.ESTADO);
            }
        }

        public int ORDERID
        {
            get { return _orderId; }
            set
            {
                // Plain integer comparison; setting the same number raises nothing.
                if (this._orderId == value) return;
                this._orderId = value;
                this.OnPropertyChanged(ci.ORDERID);
            }
        }
    }
}
