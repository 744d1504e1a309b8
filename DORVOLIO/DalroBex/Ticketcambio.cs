/*
 * Maps rows of the ticketcambio table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes, holding a type byte, a date and a total. Each setter returns early
 * when the value is unchanged. Otherwise it stores the value and calls the inherited
 * OnPropertyChanged with the property's name.
 */
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn),
     FreeSql.DataAnnotations.Table(Name = "ticketcambio", DisableSyncStructure = true)]
    public class Ticketcambio : DORVOLIO.Models.Dto.DataTableBase
    {
        #region Propiedades
        /// <summary>
        /// Has no Column attribute, so FreeSql maps it by name and byte type.
        /// </summary>
        [JsonProperty()]
        public byte CobrarTipo {
            get => _cobrarTipo;
            set {
                if (_cobrarTipo == value)return;
                _cobrarTipo = value;
                OnPropertyChanged("CobrarTipo");
            }
        }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal and a null against a date as different. The
        /// date column keeps no time of day.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="date")]
        public Nullable<System.DateTime> Fecha {
            get => _fecha;
            set {
                if (Nullable.Equals(_fecha, value))return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(16,4)")]
        public decimal Total {
            get => _total;
            set {
                if (decimal.Equals(_total, value))return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }
        #endregion

        #region Miembros de datos


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _cobrarTipo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _fecha = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _total = 0.0000m;


        #endregion
    }
}
