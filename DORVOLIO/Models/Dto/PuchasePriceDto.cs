/*
 * Defines a three-column row with a code, a quantity and a unit price. It is a FreeSql entity
 * whose schema is never synced, and it is shown in a BootstrapBlazor grid and exported with
 * Chinese headers. Each setter skips unchanged values and then raises a notification named by a
 * constant in ci.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// No table name is given, so FreeSql maps this class by its default naming.
    /// DisableSyncStructure stops it from creating or altering that table.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class PuchasePriceDto : DataTableBase
    {
        public class ci
        {
            public const string Quantity = "Quantity";
            public const string UnitPrice = "UnitPrice";
            public const string UserCode = "UserCode";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal unitPrice;

        [JsonProperty]
        [ExporterHeader(DisplayName = "名称")]
        [DisplayName("名称")]

        public string UserCode
        {
            get => m_UserCode;
            set
            {
                // Ordinal comparison makes a case-only change count as new; null to null raises
                // nothing.
                if (string.Equals(m_UserCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_UserCode = value;
                OnPropertyChanged(ci.UserCode);
            }
        }
        /// <summary>
        /// N0 drops decimals on screen, so 12.4 shows as "12".
        /// </summary>
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "数量")]
        [DisplayName("数量")]
        public decimal Quantity
        {
            get => quantity;
            set
            {
                if (decimal.Equals(quantity, value) == true)
                {
                    return;
                }

                quantity = value;
                OnPropertyChanged(ci.Quantity);
            }
        }

        /// <summary>
        /// N2 keeps two decimals on screen, so 3.456 shows as "3.46".
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "价格")]
        [DisplayName("价格")]

        public decimal UnitPrice
        {
            get => unitPrice;
            set
            {
                if (decimal.Equals(unitPrice, value) == true)
                {
                    return;
                }

                unitPrice = value;
                OnPropertyChanged(ci.UnitPrice);
            }
        }
    }
}
