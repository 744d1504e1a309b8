/*
 * Maps one row of the currencyrate table, keyed by a ushort id, for FreeSql and Newtonsoft.Json,
 * with structure sync turned off. It uses the same pattern as the other table classes: a backing
 * field, a setter that returns early on an equal value, and an OnPropertyChanged call with a ci
 * constant.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;
using DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    /// 对应表名:currencyrate
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "currencyrate", DisableSyncStructure = true)]
    public class Currencyrate : DataTableBase
    {
        /// <summary>
        /// Constants equal to the property names, used by the setters as change-call arguments.
        /// </summary>
        public class ci
        {
            public const string CNY = "CNY";
            public const string CurrencyRateID = "CurrencyRateID";
            public const string EUR = "EUR";
            public const string Nombre = "Nombre";
            public const string USD = "USD";
        }
        #region Model
        [JsonProperty]
        [Column(DbType = "smallint(6) unsigned", IsPrimary = true)]
        public ushort CurrencyRateID
        {
            get => currencyRateID;
            set
            {
                if (currencyRateID == value) return;
                currencyRateID = value;
                OnPropertyChanged(ci.CurrencyRateID);
            }
        }

        /// <summary>
        /// decimal(12,4) leaves 8 digits before the point, so the largest value the column holds is
        /// 99999999.9999. The setter does not check this.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CNY
        {
            get => cNY;
            set
            {
                if (cNY == value) return;
                cNY = value;
                OnPropertyChanged(ci.CNY);
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal EUR
        {
            get => eUR;
            set
            {
                if (eUR == value) return;
                eUR = value;
                OnPropertyChanged(ci.EUR);
            }
        }

        [JsonProperty]
        [Column(StringLength = 30, IsNullable = false)]
        public string Nombre
        {
            get => nombre;
            set
            {
                // Ordinal and case-sensitive, so "" to null is a change.
                if (string.Equals(nombre, value, StringComparison.Ordinal)) return;
                nombre = value;
                OnPropertyChanged(ci.Nombre);
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal USD
        {
            get => uSD;
            set
            {
                if (uSD == value) return;
                uSD = value;
                OnPropertyChanged(ci.USD);
            }
        }
        #endregion
        #region 私有成员
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ushort currencyRateID = 0;
        /// <summary>
        /// All three decimal fields start at 1.0000M rather than 0, so a new instance carries 1 in
        /// each until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal cNY = 1.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal eUR = 1.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string nombre = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal uSD = 1.0000M;
        #endregion

    }
}
