/*
 * Maps one row of the clientediariototal table, keyed by date and company, to a JSON-serializable
 * object. Each property setter compares the new value with its backing field and calls
 * OnPropertyChanged only when they differ, so assigning the same value twice raises one
 * notification. Only members marked JsonProperty are serialized, and FreeSql is told not to sync
 * the table structure from this class.
 */
using System;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn),Table(Name="clientediariototal", DisableSyncStructure=true)]
    public class Clientediariototal : DORVOLIO.Models.Dto.DataTableBase
    {
        #region 属性
        /// <summary>
        /// Stored as a SQL date, so any time part of the value is lost on write. Fecha and EmpresaID
        /// together form the key, so FreeSql updates and deletes by date and company.
        /// </summary>
        [JsonProperty, Column(DbType = "date", IsPrimary=true)]
        public DateTime Fecha
        {
            get => this.fecha;
            set
            {
                if (DateTime.Equals(this.fecha, value)) return;
                this.fecha = value;
                this.OnPropertyChanged(nameof(Fecha));
            }
        }
        [JsonProperty, Column(DbType = "bigint(12) unsigned", IsPrimary=true)]
        public ulong EmpresaID
        {
            get => this.empresa_id;
            set
            {
                if (this.empresa_id == value) return;
                this.empresa_id = value;
                this.OnPropertyChanged(nameof(EmpresaID));
            }
        }
        /// <summary>
        /// decimal(16,4) keeps four places after the point and twelve before it, so the largest
        /// storable total is 999999999999.9999. decimal.Equals ignores scale, so setting 5.00M when
        /// the field holds 5.0M counts as no change and raises nothing.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(16,4)")]
        public decimal Total
        {
            get => this.total;
            set
            {
                if (decimal.Equals(this.total, value)) return;
                this.total = value;
                this.OnPropertyChanged(nameof(Total));
            }
        }
        [JsonProperty]
        public uint Vez
        {
            get => this.vez;
            set
            {
                if (this.vez == value) return;
                this.vez = value;
                this.OnPropertyChanged(nameof(Vez));
            }
        }
        #endregion
        #region 变量
        /// <summary>
        /// Hidden from the debugger so only the properties appear when a row is inspected.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime fecha;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong empresa_id = 0UL;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal total = 0.0000M;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint vez = 0U;
        #endregion
    }
}
