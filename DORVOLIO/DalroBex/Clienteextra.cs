/*
 * Maps one row of the clienteextra table, keyed by company alone, to a JSON-serializable object.
 * Every setter returns early when the new value equals the backing field, and otherwise stores it
 * and calls OnPropertyChanged. The two timestamp columns take their insert value from the database
 * clock rather than from the object, and the nullable datetime columns allow rows with no time
 * set.
 */
using System;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn),Table(Name="clienteextra", DisableSyncStructure=true)]
    public class Clienteextra : DORVOLIO.Models.Dto.DataTableBase
    {
        #region 属性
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
        /// The comparison is ordinal, so changing only letter case still counts as a change and
        /// notifies. The column is non-nullable with a 1024 length limit, and the backing field
        /// starts as an empty string so a fresh object holds a non-null value.
        /// </summary>
        [JsonProperty, Column(StringLength=1024, IsNullable=false)]
        public string ConsultaParcial
        {
            get => this.consulta_parcial;
            set
            {
                if (string.Equals(this.consulta_parcial, value, StringComparison.Ordinal)) return;
                this.consulta_parcial = value;
                this.OnPropertyChanged(nameof(ConsultaParcial));
            }
        }
        /// <summary>
        /// On insert FreeSql writes current_timestamp() for this column, so the value set here is
        /// not what an inserted row gets; read the row back to see the stored time.
        /// </summary>
        [JsonProperty, Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
        public DateTime CreateTimeStamp
        {
            get => this.create_time_stamp;
            set
            {
                if (DateTime.Equals(this.create_time_stamp, value)) return;
                this.create_time_stamp = value;
                this.OnPropertyChanged(nameof(CreateTimeStamp));
            }
        }
        /// <summary>
        /// tinyint(1) holds a signed byte, and the backing field starts at -1, so a newly built
        /// object carries -1 until a value is assigned.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Signo
        {
            get => this.signo;
            set
            {
                if (this.signo == value) return;
                this.signo = value;
                this.OnPropertyChanged(nameof(Signo));
            }
        }
        /// <summary>
        /// Nullable so a missing time can be read back as null.
        /// </summary>
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? TiempoSigno
        {
            get => this.tiempo_signo;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any time as unequal,
                // so clearing a set time notifies but clearing it again does not.
                if (Nullable.Equals(this.tiempo_signo, value)) return;
                this.tiempo_signo = value;
                this.OnPropertyChanged(nameof(TiempoSigno));
            }
        }
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? TiempoUltimoUsar
        {
            get => this.tiempo_ultimo_usar;
            set
            {
                if (Nullable.Equals(this.tiempo_ultimo_usar, value)) return;
                this.tiempo_ultimo_usar = value;
                this.OnPropertyChanged(nameof(TiempoUltimoUsar));
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        [JsonProperty, Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
        public DateTime UpdateTimeStamp
        {
            get => this.update_time_stamp;
            set
            {
                if (DateTime.Equals(this.update_time_stamp, value)) return;
                this.update_time_stamp = value;
                this.OnPropertyChanged(nameof(UpdateTimeStamp));
            }
        }
        #endregion
        #region 变量
        /// <summary>
        /// Hidden from the debugger so inspection shows the properties instead of these fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong empresa_id = 0UL;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string consulta_parcial = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime create_time_stamp;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte signo = -1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? tiempo_signo;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? tiempo_ultimo_usar;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime update_time_stamp;
        #endregion
    }
}
