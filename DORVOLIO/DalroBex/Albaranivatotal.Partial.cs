/*
 * Holds one row of the albaranivatotal table: amounts, rates, a document number and an optional
 * date. Each property assigns its field and calls OnPropertyChanged from DataTableBase only when
 * the new value differs from the stored one. The JSON and table attributes follow the same scheme
 * as Albaranarticulo: every property is opted into serialization, and FreeSql leaves the existing
 * schema untouched.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "albaranivatotal", DisableSyncStructure = true)]
    public class Albaranivatotal : DataTableBase
    {
        /// <summary>
        /// Each constant matches its property name, so a rename must change both together.
        /// </summary>
        public class ci
        {
            public const string BaseImponible = "BaseImponible";
            public const string DocumentoNo = "DocumentoNo";
            public const string Fecha = "Fecha";
            public const string ImporteIVA = "ImporteIVA";
            public const string ImporteREQ = "ImporteREQ";
            public const string IVA = "IVA";
            public const string REQ = "REQ";
            public const string SubTotal = "SubTotal";
        }
        /// <summary>
        /// decimal(14,4) has two more integer digits than the decimal(12,4) amounts, at most
        /// 9999999999.9999; SubTotal uses the same type.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal BaseImponible
        {
            get => baseImponible;
            set
            {
                if (decimal.Equals(baseImponible, value))
                    return;
                baseImponible = value;
                OnPropertyChanged(ci.BaseImponible);
            }
        }

        private decimal baseImponible = 0.0000M;

        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo
        {
            get => documentoNo;
            set
            {
                if (documentoNo == value)
                    return;
                documentoNo = value;
                OnPropertyChanged(ci.DocumentoNo);
            }
        }

        private ulong documentoNo = 0UL;

        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha
        {
            get => fecha;
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus a value as different,
                // so clearing a set date notifies once. Two values on the same day with different
                // times compare unequal and notify, although a date column keeps only the day.
                if (Nullable.Equals(fecha, value))
                    return;
                fecha = value;
                OnPropertyChanged(ci.Fecha);
            }
        }

        /// <summary>
        /// No initializer, so Fecha starts as null while every other field here starts at zero.
        /// </summary>
        private DateTime? fecha;

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal ImporteIVA
        {
            get => importeIVA;
            set
            {
                if (decimal.Equals(importeIVA, value))
                    return;
                importeIVA = value;
                OnPropertyChanged(ci.ImporteIVA);
            }
        }

        private decimal importeIVA = 0.0000M;

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal ImporteREQ
        {
            get => importeREQ;
            set
            {
                // As with the other decimal setters, 5 and 5.0000 compare equal, so the second
                // assignment returns without storing the new scale.
                if (decimal.Equals(importeREQ, value))
                    return;
                importeREQ = value;
                OnPropertyChanged(ci.ImporteREQ);
            }
        }

        private decimal importeREQ = 0.0000M;

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => iVA;
            set
            {
                if (decimal.Equals(iVA, value))
                    return;
                iVA = value;
                OnPropertyChanged(ci.IVA);
            }
        }

        private decimal iVA = 0.00M;

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => rEQ;
            set
            {
                if (decimal.Equals(rEQ, value))
                    return;
                rEQ = value;
                OnPropertyChanged(ci.REQ);
            }
        }

        private decimal rEQ = 0.00M;

        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal SubTotal
        {
            get => subTotal;
            set
            {
                if (decimal.Equals(subTotal, value))
                    return;
                subTotal = value;
                OnPropertyChanged(ci.SubTotal);
            }
        }

        /// <summary>
        /// The four decimal places in 0.0000M match the column scale but do not affect equality,
        /// since 0.0000M equals 0M.
        /// </summary>
        private decimal subTotal = 0.0000M;
    }
}
