/*
 * Maps one row of the ivatipo table for FreeSql and Newtonsoft.Json. Each public property wraps a
 * private backing field and carries its column mapping and a JSON tag. Reads return the field
 * directly. Every setter first compares the new value with the stored one and returns on equality;
 * only on a real change does it store the value and call the inherited OnPropertyChanged with the
 * matching ci member. The ten IVA and ten REQ columns share one decimal(5,2) layout. Field
 * initializers give a new instance zeros, an empty Nombre and a null Observacion before any
 * assignment.
 */
using FreeSql.DataAnnotations;
using FreeSql;
using Newtonsoft.Json;
using System.Diagnostics;
namespace DalroBex
{
    /// <summary>
    /// Opt-in serialization means Newtonsoft.Json writes and reads only members tagged
    /// [JsonProperty], so the backing fields are left out and any new property needs its own
    /// [JsonProperty] to appear in JSON. DisableSyncStructure keeps FreeSql's code-first sync from
    /// creating or altering the ivatipo table from this class. A column change made here must
    /// therefore also be made in the database by hand.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "ivatipo", DisableSyncStructure = true)]
    public class Ivatipo : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// The primary key has no IsIdentity, so FreeSql is not told the database generates it. The
        /// value set here is the one that gets inserted, and an instance whose key was never
        /// assigned carries the field's initial 0.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public ushort IVAID
        {
            get => this.ivaID;
            set
            {
                // The equality guard suppresses the notification for a redundant assignment. Every
                // setter below repeats the same guard, so a new property should copy it to keep
                // change reporting consistent across the class.
                if ((ivaID == value)) return;
                this.ivaID = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVAID);
            }
        }
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => this.bloqueado;
            set
            {
                if ((bloqueado == value)) return;
                this.bloqueado = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Bloqueado);
            }
        }
        /// <summary>
        /// decimal(5,2) holds three integer digits and two fractional digits, so values from
        /// -999.99 to 999.99 fit. The same layout applies to IVA1 through IVA9 and to every REQ
        /// column.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => this.iva;
            set
            {
                // Decimal equality is numeric and ignores scale. With iva holding 21.00M,
                // assigning 21.0M compares equal, so the field keeps 21.00M and no notification
                // fires.
                if ((iva == value)) return;
                this.iva = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA1
        {
            get => this.iva1;
            set
            {
                if ((iva1 == value)) return;
                this.iva1 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA1);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA2
        {
            get => this.iva2;
            set
            {
                if ((iva2 == value)) return;
                this.iva2 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA2);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA3
        {
            get => this.iva3;
            set
            {
                if ((iva3 == value)) return;
                this.iva3 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA3);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA4
        {
            get => this.iva4;
            set
            {
                if ((iva4 == value)) return;
                this.iva4 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA4);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA5
        {
            get => this.iva5;
            set
            {
                if ((iva5 == value)) return;
                this.iva5 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA5);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA6
        {
            get => this.iva6;
            set
            {
                if ((iva6 == value)) return;
                this.iva6 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA6);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA7
        {
            get => this.iva7;
            set
            {
                if ((iva7 == value)) return;
                this.iva7 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA7);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA8
        {
            get => this.iva8;
            set
            {
                if ((iva8 == value)) return;
                this.iva8 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA8);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA9
        {
            get => this.iva9;
            set
            {
                if ((iva9 == value)) return;
                this.iva9 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.IVA9);
            }
        }
        [JsonProperty]
        [Column(StringLength = 30, IsNullable = false)]
        public string Nombre
        {
            get => this.nombre;
            set
            {
                // String == compares contents ordinally, so assigning an equal string from another
                // source is ignored. Null and the empty string count as different, so switching
                // between them does notify.
                if ((nombre == value)) return;
                this.nombre = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Nombre);
            }
        }
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            get => this.observacion;
            set
            {
                if ((observacion == value)) return;
                this.observacion = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Observacion);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => this.req;
            set
            {
                if ((req == value)) return;
                this.req = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ1
        {
            get => this.req1;
            set
            {
                if ((req1 == value)) return;
                this.req1 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ1);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ2
        {
            get => this.req2;
            set
            {
                if ((req2 == value)) return;
                this.req2 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ2);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ3
        {
            get => this.req3;
            set
            {
                if ((req3 == value)) return;
                this.req3 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ3);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ4
        {
            get => this.req4;
            set
            {
                if ((req4 == value)) return;
                this.req4 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ4);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ5
        {
            get => this.req5;
            set
            {
                if ((req5 == value)) return;
                this.req5 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ5);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ6
        {
            get => this.req6;
            set
            {
                if ((req6 == value)) return;
                this.req6 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ6);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ7
        {
            get => this.req7;
            set
            {
                if ((req7 == value)) return;
                this.req7 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ7);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ8
        {
            get => this.req8;
            set
            {
                if ((req8 == value)) return;
                this.req8 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ8);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ9
        {
            get => this.req9;
            set
            {
                if ((req9 == value)) return;
                this.req9 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.REQ9);
            }
        }
        /// <summary>
        /// The backing fields are hidden from the debugger so only the properties appear when an
        /// instance is inspected. Each numeric field starts at zero; the decimals are written as
        /// 0.00M, which gives them a scale of two from the start.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort ivaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva1 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva2 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva3 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva4 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva5 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva6 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva7 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva8 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iva9 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nombre = "";
        /// <summary>
        /// The initial value is a null reference, so a database null is what gets written if
        /// Observacion is never assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req1 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req2 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req3 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req4 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req5 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req6 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req7 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req8 = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal req9 = 0.00M;
    }
}
